/*
 * Loads the whole anag_accrediti table through its adapter the first time DataTable is read, and
 * Update writes changes back. There are no Connection or Transaction properties, so the adapter
 * always works on its own connection built from the connection string.
 */
using System;

namespace JaldaTor.TGeo.Righe.Data
{
    /// <summary>
    /// Classe che gestisce i dati presenti nella tabella anag_accrediti.
    /// </summary>
    public class AnagAccreditiTable : IDisposable
    {
        /// <summary>
        /// Both stay null until the first DataTable read.
        /// </summary>
        private DataSetAnagTableAdapters.anag_accreditiTableAdapter t;
        private DataSetAnag.anag_accreditiDataTable dt;
        private String connectionString;

        /// <summary>
        /// Costruttore.
        /// </summary>
        /// <param name="connectionstring">Connection String.</param>
        public AnagAccreditiTable(string connectionstring)
        {
            connectionString = connectionstring;
        }

        private void creaAdapter()
        {
            if (dt == null)
            {
                dt = new DataSetAnag.anag_accreditiDataTable();
            }
            if (t == null)
            {
                t = new DataSetAnagTableAdapters.anag_accreditiTableAdapter();
                t.Connection.ConnectionString = connectionString;
                // Fill reads every row, with no filter.
                t.Fill(dt);
            }
        }

        /// <summary>
        /// Aggiorna i dati referenziati.
        /// </summary>
        public void RefreshData()
        {
            // Needs a prior DataTable read; unsaved edits are dropped.
            dt.Clear();
            t.Fill(dt);
        }

        /// <summary>
        /// Dispose.
        /// </summary>
        public void Dispose()
        {
            // After this, the next DataTable read builds and fills a new table.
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
        public DataSetAnag.anag_accreditiDataTable DataTable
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
            // False when nothing was loaded, so there is nothing to send.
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
