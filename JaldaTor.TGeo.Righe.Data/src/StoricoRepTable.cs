/*
 * Holds the report history rows of one quote and station, loaded through an OleDb adapter on the
 * first DataTable read, with helpers to renumber their positions and read the highest one. The
 * object-id constructor leaves the quote and station empty and serves CancellaOggetto.
 * CancellaOggetto deletes that object's rows with a direct SQL command on its own connection.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using JaldaTor.TGeo.Righe.Data.DataSetRigheTableAdapters;
using System.Data.Common;
using System.Diagnostics;

namespace JaldaTor.TGeo.Righe.Data
{
    public class StoricoRepTable : IDisposable
    {
        readonly string postazione_id = "";
        readonly string preventivo_id = "";
        preventivi_storico_reportTableAdapter t = null;
        DataSetRighe.preventivi_storico_reportDataTable dt = null;
        string connectionString = "";
        /// <summary>
        /// 0 means no object, and CancellaOggetto then does nothing.
        /// </summary>
        readonly int oggetto_id = 0;

        public StoricoRepTable(string connectionstring, string preventivo_id,string postazione_id)
        {
            this.postazione_id = postazione_id;
            this.preventivo_id = preventivo_id;
            connectionString = connectionstring;
        }

        /// <summary>
        /// In this mode preventivo_id and postazione_id stay empty, so a DataTable read fills using
        /// empty keys.
        /// </summary>
        public StoricoRepTable(string connectionstring, int oggetto_id)
        {
            this.oggetto_id = oggetto_id;
            connectionString = connectionstring;
        }

        /// <summary>
        /// Builds the table and adapter once. Only the call that creates the adapter fills it.
        /// </summary>
        void creaAdapter()
        {
            if (dt == null)
            {
                dt = new DataSetRighe.preventivi_storico_reportDataTable();
            }

            if (t != null)
            {
                return;
            }

            t = new preventivi_storico_reportTableAdapter();
            t.Connection.ConnectionString = connectionString;
             t.FillByPreventivo(dt, preventivo_id, postazione_id);
        }
        /// <summary>
        /// Needs a prior DataTable read. Clearing first discards unsaved edits.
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

        public DataSetRighe.preventivi_storico_reportDataTable DataTable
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
        /// Ridà i numeri di posizione partendo da 1
        /// </summary>
        public void Rinumerazione()
        {
            // Inizializzo  fuori tabella
            int progr = 10000;
            // Two passes with a save between them. Positions first move to 10000 and up, then to
            // 1, 2, 3 in the same order, so no saved intermediate state repeats a final number.
            // For example, 4 and 7 become 10000 and 10001, then 1 and 2. This holds only while
            // existing positions stay below 10000.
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

        public int LastPosizione()
        {
            // Max throws InvalidOperationException on an empty table, so call it only when rows
            // are loaded.
            return DataTable.Max(i => i.n_posizione);
        }

        // Cancella tutte le righe collegate a questo oggetto
        public void CancellaOggetto()
        {
            if (oggetto_id == 0)
            {
                return;
            }
            DbConnection conn = null;
            try
            {
                conn = new OleDbConnection(connectionString);
                conn.Open();
                using (DbCommand cmd = conn.CreateCommand())
                {
                    // The id is an int, so formatting it into the SQL text adds only digits.
                    // Errors are traced and swallowed, and the connection is disposed in finally
                    // either way. The loaded DataTable is not refreshed afterwards.
                    cmd.CommandText = string.Format("DELETE FROM preventivi_storico_report WHERE oggetti_id = {0}", oggetto_id);
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                Trace.TraceError(ex.ToString());
            }
            finally
            {
                if (conn != null)
                {
                    conn.Dispose();
                }
            }

        }


    }
}
