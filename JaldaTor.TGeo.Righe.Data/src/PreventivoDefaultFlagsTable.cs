/*
 * Merges two preventivi_flags rows into one editable row: the row keyed DEFAULT/DEFAULT supplies
 * most columns, and the row keyed DEFAULT/c_Ambiente supplies the columns named in campia when it
 * exists. The constructor loads every default row right away, so the adapter and table exist from
 * the start. DatiRow builds the merged copy r on its first read after a load, and Update splits r
 * back into the two rows, creating the environment row when missing, before saving both.
 * RefreshData reloads and forgets the cached rows so the next DatiRow read merges again.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.OleDb;

namespace JaldaTor.TGeo.Righe.Data
{
    /// <summary>
    /// Classe che gestisce i dati relativi ai flags DEFAULT.
    /// </summary>
    public class PreventivoDefaultFlagsTable : IDisposable
    {
        private const string DEFAULT = "DEFAULT";
        private DataSetRigheTableAdapters.preventivi_flagsTableAdapter t;
        private DataSetRighe.preventivi_flagsDataTable dt;
        private DbConnection connection;
        private DbTransaction transaction;
        private String connectionstring;
        private readonly string c_Ambiente;
        /// <summary>
        /// Created with NewRow and never added to the table, so edits to it reach the database only
        /// when Update copies them back.
        /// </summary>
        private DataSetRighe.preventivi_flagsRow r;
        /// <summary>
        /// rd is the DEFAULT/DEFAULT row and ra the DEFAULT/c_Ambiente row; both are null until
        /// DatiRow is read.
        /// </summary>
        private DataSetRighe.preventivi_flagsRow rd;
        private DataSetRighe.preventivi_flagsRow ra;

        /// <summary>
        /// Connessione.
        /// </summary>
        public DbConnection Connection
        {
            get
            {
                if (connection == null)
                {
                    connection = new OleDbConnection(connectionstring);
                }
                return connection;
            }
            set
            {
                connection = value;
                // The adapter already exists after the constructor, so the value goes straight to
                // it and must be an OleDbConnection.
                t.Connection = (OleDbConnection)value;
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
                t.Transaction = (OleDbTransaction)value;
            }
        }

        /// <summary>
        /// Names are compared without case; these columns are read from and written to the
        /// environment row, every other column the general default row.
        /// </summary>
        private List<string> campia = new List<string>() { "valore_iva", "fg_iva_su_tot", "valore_iva_listino", "fg_visualizza_iva", "fg_iva_su_tot" };

        /// <summary>
        /// Costruttore.
        /// </summary>
        /// <param name="connectionString">Conection String.</param>
        /// <param name="c_ambiente">Codice Ambiente.</param>
        public PreventivoDefaultFlagsTable(string connectionString, string c_ambiente)
        {
            c_Ambiente = c_ambiente;
            connectionstring = connectionString;
            // Loads the table before r is made from it, since NewRow needs the table.
            RefreshData();
            r = dt.Newpreventivi_flagsRow();
        }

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
                // FillDefault loads default rows for all environments rather than one quote.
                t.FillDefault(dt);
            }
        }

        /// <summary>
        /// Aggiorna i dati referenziati.
        /// </summary>
        public void RefreshData()
        {
            if (dt == null)
            {
                creaAdapter();
            }
            dt.Clear();
            t.FillDefault(dt);
            // Clearing the cached rows makes the next DatiRow read merge from the reloaded data; r
            // keeps its old values until then.
            rd = null;
            ra = null;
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
            // This class also disposes a connection made by the Connection getter or given to its
            // setter.
            if (connection != null)
            {
                connection.Dispose();
                connection = null;
            }
        }
        /// <summary>
        /// Proprietà DatiRow.
        /// </summary>
        public DataSetRighe.preventivi_flagsRow DatiRow
        {
            get
            {
                // The DEFAULT/DEFAULT row must exist, otherwise reading rd's columns throws.
                if (rd == null)
                {
                    rd = dt.FindBypreventivo_idpostazione_id(DEFAULT, DEFAULT);
                    ra = dt.FindBypreventivo_idpostazione_id(DEFAULT, c_Ambiente);

                    foreach (System.Data.DataColumn c in dt.Columns)
                    {
                        // A campia column takes ra's value when an environment row exists and rd's
                        // otherwise; every other column, keys included, comes from rd, so r keeps
                        // the keys DEFAULT/DEFAULT.
                        if (campia.Exists(i => i.Equals(c.ColumnName, StringComparison.CurrentCultureIgnoreCase)) && ra != null)
                        {
                            r[c.ColumnName] = ra[c.ColumnName];
                        }
                        else
                        {
                            r[c.ColumnName] = rd[c.ColumnName];
                        }
                    }
                }
                // The same r is returned each time, so a caller's edits last until Update writes
                // them or a refresh leads to a new merge.
                return r;
            }
        }

        /// <summary>
        /// Update della tabella.
        /// </summary>
        /// <returns>True se ha eseguito l'update.</returns>
        public bool Update()
        {
            // rd is null until DatiRow has been read, and then there are no edits to copy back.
            if (dt == null || rd == null)
            {
                return false;
            }
            if (ra == null)
            {
                // First save for a new environment: the row starts as a copy of the general
                // defaults and then gets the environment key.
                ra = dt.Newpreventivi_flagsRow();
                foreach (System.Data.DataColumn c in dt.Columns)
                {
                    ra[c.ColumnName] = rd[c.ColumnName];
                }
                ra.preventivo_id = DEFAULT;
                ra.postazione_id = c_Ambiente;
                dt.Addpreventivi_flagsRow(ra);
            }

            // campia columns of r go to ra, all others to rd; the key columns are not in campia,
            // so rd keeps DEFAULT/DEFAULT.
            foreach (System.Data.DataColumn c in dt.Columns)
            {
                if (campia.Exists(i => i.Equals(c.ColumnName, StringComparison.CurrentCultureIgnoreCase)))
                {
                    ra[c.ColumnName] = r[c.ColumnName];
                }
                else
                {
                    rd[c.ColumnName] = r[c.ColumnName];
                }
            }
            // The environment key is written again after the copy.
            ra.preventivo_id = DEFAULT;
            ra.postazione_id = c_Ambiente;
            if (t == null)
            {
                return false;
            }
            // Both rows are saved in one adapter call.
            t.Update(dt);
            return true;
        }

        /// <summary>
        /// Restituisce il check se l'ambiente è presente.
        /// </summary>
        /// <param name="c_ambiente">Codice Ambiente.</param>
        /// <returns>True se l'ambiente è presente.</returns>
        public bool AmbienteExists(string c_ambiente)
        {
            // Checks the rows from the last load, not the database.
            return dt.FindBypreventivo_idpostazione_id(DEFAULT, c_ambiente) != null;
        }
    }
}
