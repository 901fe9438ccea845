/*
 * Reads and writes quote timing records through an OleDb adapter, in one of two modes fixed by the
 * constructor. In api mode it loads the unsent records for an api value. In quote mode it loads by
 * quote, station and progressive number. DataTable picks the loader from whichever of api or
 * preventivo_id is set, and returns null with neither. Chiudi completes the record of the current
 * progressive number, Crea appends one numbered past the stored maximum, and each saves only its
 * own row. A transaction set before the first DataTable read makes the adapter use its connection
 * and transaction.
 */
using System;
using System.Data.Common;
using JaldaTor.TGeo.Righe.Data.DataSetStatisticheTableAdapters;

namespace JaldaTor.TGeo.Righe.Data
{
    public class PreventiviTempiTable : IDisposable
    {
        DataSetStatistiche.preventivi_tempiDataTable dt = null;
        preventivi_tempiTableAdapter t = null;
        readonly string connectionString = "";
        readonly string api = "";
        readonly string preventivo_id = "";
        readonly string postazione_id = "";
        DbTransaction transaction = null;
        public DbTransaction Transaction
        {
            get { return transaction; }
            set { transaction = value; }
        }
        /// <summary>
        /// Stays -1 unless given or computed through MaxProg. It selects the record that quote mode
        /// loads and that Chiudi updates.
        /// </summary>
        readonly int progressivo = -1;

        /// <summary>
        /// api mode. preventivo_id and postazione_id stay empty here.
        /// </summary>
        public PreventiviTempiTable(string connectionstring, string api)
        {
            this.connectionString = connectionstring;
            this.api = api;
        }
        /// <summary>
        /// Se lastprog è true considera solo l'ultimo progressivo avuto
        /// Se false considera tutti i progressivi
        /// </summary>
        /// <param name="connectionstring"></param>
        /// <param name="preventivo_id"></param>
        /// <param name="postazione_id"></param>
        /// <param name="lastprog"></param>
        public PreventiviTempiTable(string connectionstring, string preventivo_id, string postazione_id, bool lastprog = false)
        {
            this.connectionString = connectionstring;
            this.postazione_id = postazione_id;
            this.preventivo_id = preventivo_id;
            // MaxProg builds the adapter, whose fill used progressivo -1, and queries the highest
            // stored number. The adapter is then dropped, so the next DataTable read builds a new
            // one and fills with the number just found. For example, with records 1, 2 and 3
            // stored, progressivo becomes 3 and record 3 is loaded.
            if (lastprog)
            {
                progressivo = MaxProg();
                t.Dispose();
                t = null;
            }
        }
        public PreventiviTempiTable(string connectionstring, string preventivo_id, string postazione_id, int progressivo)
        {
            this.progressivo = progressivo;
            this.postazione_id = postazione_id;
            this.preventivo_id = preventivo_id;
            this.connectionString = connectionstring;
        }

        /// <summary>
        /// Loader for api mode. Transaction is applied only here, at creation, and not when set
        /// later.
        /// </summary>
        void creaAdapter()
        {
            if (dt == null)
            {
                dt = new DataSetStatistiche.preventivi_tempiDataTable();
            }

            if (t != null)
            {
                return;
            }

            t = new preventivi_tempiTableAdapter();
            if (Transaction != null)
            {
                t.Connection = (System.Data.OleDb.OleDbConnection)Transaction.Connection;
                t.Transaction = (System.Data.OleDb.OleDbTransaction)Transaction;
            }
            else
            {
                t.Connection.ConnectionString = connectionString;
            }
            t.FillByApiNonSpediti(dt, this.api);
        }
        /// <summary>
        /// Loader for quote mode, using the same creation rules as creaAdapter.
        /// </summary>
        void creaAdapterPrev()
        {
            if (dt == null)
            {
                dt = new DataSetStatistiche.preventivi_tempiDataTable();
            }

            if (t != null)
            {
                return;
            }

            t = new preventivi_tempiTableAdapter();
            if (Transaction != null)
            {
                t.Connection = (System.Data.OleDb.OleDbConnection)Transaction.Connection;
                t.Transaction = (System.Data.OleDb.OleDbTransaction)Transaction;
            }
            else
            {
                t.Connection.ConnectionString = connectionString;
            }
            t.FillByPrevPostProg(dt, preventivo_id, postazione_id, progressivo);
        }

        /// <summary>
        /// This refills with the same query that loaded the table, by api or by quote.
        /// </summary>
        public void RefreshData()
        {
            // Requires a prior DataTable read, because dt and t are only created there.
            dt.Clear();
            if (!string.IsNullOrEmpty(api))
            {
                t.FillByApiNonSpediti(dt, this.api);
            }
            else
            {
                t.FillByPrevPostProg(dt, preventivo_id, postazione_id, progressivo);
            }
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

        /// <summary>
        /// Returns null when neither api nor preventivo_id is set, since no loader runs.
        /// </summary>
        public DataSetStatistiche.preventivi_tempiDataTable DataTable
        {
            get
            {
                if (!string.IsNullOrEmpty(api))
                {
                    creaAdapter();
                }
                else if (!string.IsNullOrEmpty(preventivo_id))
                {
                    creaAdapterPrev();
                }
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
        /// Registra i dati di chiusura del tempo corrente
        /// </summary>
        /// <param name="data_inizio"></param>
        /// <param name="tempo_graficazione"></param>
        /// <param name="chiusura"></param>
        /// <param name="flag"></param>
        /// <param name="api"></param>
        public void Chiudi(DateTime data_inizio, int tempo_graficazione, string chiusura, int flag, string api)
        {
            // Looks up the record by its key among the loaded rows only. It returns silently when
            // the record is not there, and the caller gets no signal.
            var r = DataTable.FindBypreventivo_idpostazione_idprogressivo(preventivo_id, postazione_id, progressivo);
            if (r == null)
            {
                return;
            }
            if (t == null)
            {
                return;
            }
            r.data_inizio = data_inizio;
            r.tempo_graficazione = tempo_graficazione;
            r.chiusura = chiusura;
            r.flag = flag;
            r.api = api;
            t.Update(r);
        }

        /// <summary>
        /// Crea un nuovo tempo con il progressivo successivo
        /// </summary>
        /// <param name="data_inizio"></param>
        /// <param name="tempo_graficazione"></param>
        /// <param name="chiusura"></param>
        /// <param name="flag"></param>
        /// <param name="api"></param>
        /// <returns>Ritorna il progressivo del nuovo tempo inserito, -1 se non salvato</returns>
        public int Crea(DateTime data_inizio, int tempo_graficazione, string chiusura, int flag, string api)
        {
            // MaxProg queries the database, so the new number follows the highest stored one even
            // when that record is not loaded. For example, with records 1 to 4 stored the new one
            // is 5.
            var newrow = DataTable.Newpreventivi_tempiRow();
            int newprog = MaxProg() + 1;
            newrow.preventivo_id = preventivo_id;
            newrow.postazione_id = postazione_id;
            newrow.progressivo = newprog;
            newrow.data_inizio = data_inizio;
            newrow.tempo_graficazione = tempo_graficazione;
            newrow.chiusura = chiusura;
            newrow.flag = flag;
            newrow.api = api;
            DataTable.Addpreventivi_tempiRow(newrow);
            // A failed save gives -1, which no timing row has, instead of the new number.
            try
            {
                t.Update(newrow);
            }
            catch
            {
                // The unsaved row stays in the in-memory table after a failure.
                return -1;
            }


            return newprog;
        }

        /// <summary>
        /// Reads DataTable first so the adapter exists, then asks the database for the highest
        /// progressivo of this station and quote. It returns 0 when no adapter could be built.
        /// </summary>
        public int MaxProg()
        {
            var dt = DataTable;
            if (t == null)
            {
                return 0;
            }
            return Convert.ToInt32(t.MaxProg(postazione_id, preventivo_id));
        }



    }
}
