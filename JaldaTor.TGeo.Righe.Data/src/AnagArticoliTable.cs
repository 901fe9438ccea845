/*
 * Loads the article master table through an OleDb table adapter on the first DataTable read. It
 * reads either only the active articles or all of them, as chosen at construction, and writes
 * edits back with Update.
 */
using System;
using System.Data.OleDb;

namespace JaldaTor.TGeo.Righe.Data
{
    public class AnagArticoliTable : IDisposable
    {
        DataSetAnagTableAdapters.anag_articoliTableAdapter t = null;
        DataSetAnag.anag_articoliDataTable dt = null;

        string connectionString = "";
        readonly bool attivi = false;   // Vede gli articoli attivi altrimenti vede tutti

        public AnagArticoliTable(string connectionstring, bool attivi = true)
        {
            this.attivi = attivi;
            connectionString = connectionstring;
        }

        /// <summary>
        /// Creates the table and adapter once. The fill runs only on the call that builds the
        /// adapter, so later DataTable reads reuse the loaded rows.
        /// </summary>
        void creaAdapter()
        {
            if (dt == null)
            {
                dt = new DataSetAnag.anag_articoliDataTable();
            }

            if (t != null)
            {
                return;
            }

            t = new DataSetAnagTableAdapters.anag_articoliTableAdapter();
            t.Connection.ConnectionString = connectionString;

            if (attivi)
            {
                t.FillAttivi(dt);
            }
            else
            {
                t.Fill(dt);
            }
        }
        /// <summary>
        /// Needs a prior DataTable read, since dt and t are created there. It discards unsaved
        /// edits and refills with the same active-only or full query.
        /// </summary>
        public void RefreshData()
        {
            dt.Clear();

            if (attivi)
            {
                t.FillAttivi(dt);
            }
            else
            {
                t.Fill(dt);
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

        public DataSetAnag.anag_articoliDataTable DataTable
        {
            get
            {
                creaAdapter();
                return dt;
            }
        }
        /// <summary>
        /// Returns false when nothing was loaded yet. Otherwise all pending changes go to the
        /// database.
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
    }
}
