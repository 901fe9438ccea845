/*
 * Keeps the discount rows of one preventivo and postazione in a typed table, filled from the
 * database the first time DataTable is read, and saves edits back through the same table adapter.
 * Connection and Transaction are handed to the adapter whenever it exists, so they can be set
 * before or after loading. GetListDati, Rinumerazione and AggiungiModifica all go through
 * DataTable, so any of them triggers the load. Nothing reaches the database until Update, which
 * Rinumerazione calls itself.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;


namespace JaldaTor.TGeo.Righe.Data
{
    public class ScontiTable : IDisposable
    {
        /// <summary>
        /// Codice postazione
        /// </summary>
        private readonly string postazione_id;

        /// <summary>
        /// Codice dell preventivo di cui tornare gli sconti
        /// </summary>
        private readonly string preventivo_id;

        /// <summary>
        /// Table adapter di base
        /// </summary>
        private JaldaTor.TGeo.Righe.Data.DataSetRigheTableAdapters.preventivi_scontiTableAdapter t;

        /// <summary>
        /// Tabella dati
        /// </summary>
        private DataSetRighe.preventivi_scontiDataTable dt;

        /// <summary>
        /// Stringa di connessione al database
        /// </summary>
        private readonly string connectionString;

        private DbConnection connection;

        public DbConnection Connection
        {
            get
            {
                // Created on first read from the stored connection string, without opening it.
                if (connection == null)
                {
                    connection = new System.Data.OleDb.OleDbConnection(connectionString);

                }
                return connection;
            }
            set
            {
                connection = value;
                // creaAdapter assigns Connection to itself once the adapter exists, which runs
                // this branch; because of the cast, only an OleDb connection can be given.
                if (t != null)
                {
                    t.Connection = (System.Data.OleDb.OleDbConnection)value;
                }
            }
        }

        private DbTransaction transaction;

        public DbTransaction Transaction
        {
            get { return transaction; }
            set
            {
                transaction = value;
                // Same pattern as Connection: a transaction set before loading is stored, then
                // handed over when creaAdapter reassigns it; null is passed on as well.
                if (t != null)
                {
                    t.Transaction = (System.Data.OleDb.OleDbTransaction)value;
                }
            }
        }

        /// <summary>
        /// Costruttore oggetto
        /// </summary>
        /// <param name="connectionstring"></param>
        /// <param name="preventivo_id"></param>
        /// <param name="postazione_id"></param>
        public ScontiTable(string connectionstring, string preventivo_id, string postazione_id)
        {
            this.postazione_id = postazione_id;
            this.preventivo_id = preventivo_id;
            connectionString = connectionstring;
        }

        /// <summary>
        /// Crea l'adapter sul database
        /// </summary>
        private void creaAdapter()
        {
            /// Creaizone della classe in memoria
            if (dt == null)
                /// Crea la tabella
                dt = new DataSetRighe.preventivi_scontiDataTable();

            /// Se l'adapter hè già stato istanziato finisce
            if (t != null)
                return;

            /// Crea l'adapter
            t = new JaldaTor.TGeo.Righe.Data.DataSetRigheTableAdapters.preventivi_scontiTableAdapter();

            /// Aggiorna la connessione
            t.Connection.ConnectionString = connectionString;

            /// Aggiorna la connessione
            Connection = Connection;

            /// Aggiorna la transazione
            Transaction = Transaction;

            /// Riempe la tabella
            t.FillByPreventivo(dt, preventivo_id, postazione_id);
        }

        /// <summary>
        /// Ciacella la tabella in memoria e la ricarica
        /// </summary>
        public void RefreshData()
        {
            // dt and t exist only after DataTable has been read once, so this reload needs that
            // first read.
            dt.Clear();
            t.FillByPreventivo(dt, preventivo_id, postazione_id);
        }

        /// <summary>
        /// Distrugge l'oggetto
        /// </summary>
        public void Dispose()
        {
            // Both fields go back to null, so a later read of DataTable builds a fresh adapter and
            // reloads the rows.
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
        /// Ritorna la tabella dati
        /// </summary>
        public DataSetRighe.preventivi_scontiDataTable DataTable
        {
            get
            {
                creaAdapter();
                return dt;
            }
        }

        /// <summary>
        /// Aggiorna i dati
        /// </summary>
        /// <returns></returns>
        public bool Update()
        {
            // False means the table was never loaded through DataTable, or the object was
            // disposed; nothing is written then.
            if (dt == null)
                return false;

            if (t == null)
                return false;

            t.Update(dt);
            return true;
        }

        public List<dati> GetListDati()
        {
            List<dati> ret = new List<dati>();

            // Each discount becomes a dati marked as a percentage with valore_iva 0, in position
            // order; a null category becomes an empty string.
            foreach (var r in this.DataTable.OrderBy(i => i.n_posizione))
                ret.Add(new dati(r.valore, true, 0) { Categoria = r.Isc_categoriaNull() ? String.Empty : r.c_categoria });

            return ret;
        }

        public void Rinumerazione()
        {
            // Two passes: every row first moves to 10000 and up and is saved, then to 1 and up and
            // is saved again, so while positions stay below 10000 no new number matches an old one
            // still stored. Example: positions 3, 7, 12 become 10000, 10001, 10002, then 1, 2, 3.
            // OrderBy buffers and sorts before yielding, so changing n_posizione inside the loop
            // does not change the order.
            int n = 10000;

            foreach (var r in this.DataTable.OrderBy(i => i.n_posizione))
                r.n_posizione = n++;

            this.Update();

            n = 1;

            foreach (var r in this.DataTable.OrderBy(i => i.n_posizione))
                r.n_posizione = n++;

            this.Update();

        }

        public void AggiungiModifica(string codice, string desc, decimal valore, int posiz)
        {
            // Rows are matched by c_imp_sconto alone; a match keeps its position and only gets the
            // new description and value.
            DataSetRighe.preventivi_scontiRow r = this.DataTable.FirstOrDefault(i => i.c_imp_sconto == codice);

            if (r == null)
            {
                // A new row takes posiz as given and is only written when Update is called.
                r = this.DataTable.Newpreventivi_scontiRow();
                r.preventivo_id = preventivo_id;
                r.postazione_id = postazione_id;
                r.n_posizione = posiz;
                r.c_imp_sconto = codice;
                r.ds_sconto = desc;
                r.valore = valore;
                r.flag = 0;

                this.DataTable.Addpreventivi_scontiRow(r);

            }
            else
            {
                r.ds_sconto = desc;
                r.valore = valore;
            }
        }

    }
}
