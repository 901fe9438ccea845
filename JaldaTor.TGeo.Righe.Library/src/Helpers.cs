/*
 * Maintenance helpers for the lines of a quote, keyed by quote id and workstation id: targeted
 * deletes, XML export, and reads or writes of the flags row. The two constructors fill different
 * fields. Methods that use connection (the Clear ones, the export and the flag methods) need the
 * connection/transaction constructor. CancellaStoricoPdf and Spedibile read connectionString, so
 * they need the string constructor. All deletes go through execute, which runs them under the
 * stored transaction, or with no transaction when that field is null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.Common;

using JaldaTor.TGeo.Righe.Data;

using RallaTec.TGeo.DataLibrary;
using System.IO;
using System.Threading.Tasks;


namespace JaldaTor.TGeo.Righe.Library
{
    public class Helpers
    {
        private readonly DbConnection connection;
        private readonly DbTransaction transaction; //gestisco la run dei metodi sotto la transazione corrente dell'oggetto - di norma questa sara' null
        string connectionString;

        /// <summary>
        /// Leaves connectionString null, so CancellaStoricoPdf and Spedibile pass a null string to
        /// their table objects.
        /// </summary>
        public Helpers(DbConnection connection, DbTransaction transaction)
        {
            this.transaction = transaction;
            this.connection = connection;
        }

        /// <summary>
        /// Leaves connection and transaction null, so only the members that read connectionString
        /// can be used on this instance.
        /// </summary>
        public Helpers(string connectionString)
        {
            this.connectionString = connectionString;
        }


        public void ClearRiga(string preventivo_id, string postazione_id, string riga_id)
        {
            // Every id is passed through sqlText and then wrapped in single quotes to build the
            // literal SQL.
            execute("DELETE FROM preventivi_righe WHERE preventivo_id = '" + sqlText(preventivo_id) + "' AND postazione_id = '" + sqlText(postazione_id) + "' AND riga_id = '" + sqlText(riga_id) + "'");
        }
        public void ClearRigaVarianti(string preventivo_id, string postazione_id, string riga_id)
        {
            execute("DELETE FROM preventivi_righe_varianti WHERE preventivo_id = '" + sqlText(preventivo_id) + "' AND postazione_id = '" + sqlText(postazione_id) + "' AND riga_id = '" + sqlText(riga_id) + "'");
        }
        public void ClearAllestimenti(string preventivo_id, string postazione_id)
        {
            // Rows whose c_allestimento is 'NULLALL' are kept. The XML variant below removes only
            // the 'XMLALL' rows.
            execute("DELETE FROM preventivi_allestimenti WHERE preventivo_id = '" + sqlText(preventivo_id) + "' AND postazione_id = '" + sqlText(postazione_id) + "' AND c_allestimento <> 'NULLALL'");
        }
        public void ClearAllestimentiXML(string preventivo_id, string postazione_id)
        {
            execute("DELETE FROM preventivi_allestimenti WHERE preventivo_id = '" + sqlText(preventivo_id) + "' AND postazione_id = '" + sqlText(postazione_id) + "' AND c_allestimento = 'XMLALL'");
        }
        public void ClearAllestimentiXMLVarianti(string preventivo_id, string postazione_id)
        {
            execute("DELETE FROM preventivi_allestimenti_varianti WHERE preventivo_id = '" + sqlText(preventivo_id) + "' AND postazione_id = '" + sqlText(postazione_id) + "' AND c_allestimento = 'XMLALL'");
        }
        public void ClearDbRigheMetron(string preventivo_id, string postazione_id)
        {
            // Removes only the rows with fg_tipo 1 and leaves the fg_tipo 2 rows, which
            // ClearDbRigheXML removes, along with any other values.
            execute("DELETE FROM preventivi_righe WHERE preventivo_id = '" + sqlText(preventivo_id) + "' AND postazione_id = '" + sqlText(postazione_id) + "' AND fg_tipo = 1");
        }

        public void ClearDbRigheXML(string preventivo_id, string postazione_id)
        {
            execute("DELETE FROM preventivi_righe WHERE preventivo_id = '" + sqlText(preventivo_id) + "' AND postazione_id = '" + sqlText(postazione_id) + "' AND fg_tipo = 2");
        }

        /// <summary>
        /// Seven separate DELETE statements, each run through execute. With a transaction set, they
        /// commit or roll back together with the caller's work. Without one, each statement stands
        /// on its own.
        /// </summary>
        public void ClearDBRigheAll(string preventivo_id, string postazione_id)
        {
            execute("DELETE FROM preventivi_righe WHERE preventivo_id = '" + sqlText(preventivo_id) + "' AND postazione_id = '" + sqlText(postazione_id) + "'");
            execute("DELETE FROM preventivi_flags WHERE preventivo_id = '" + sqlText(preventivo_id) + "' AND postazione_id = '" + sqlText(postazione_id) + "'");
            execute("DELETE FROM preventivi_accrediti WHERE preventivo_id = '" + sqlText(preventivo_id) + "' AND postazione_id = '" + sqlText(postazione_id) + "'");
            execute("DELETE FROM preventivi_addebiti WHERE preventivo_id = '" + sqlText(preventivo_id) + "' AND postazione_id = '" + sqlText(postazione_id) + "'");
            execute("DELETE FROM preventivi_sconti WHERE preventivo_id = '" + sqlText(preventivo_id) + "' AND postazione_id = '" + sqlText(postazione_id) + "'");
            execute("DELETE FROM preventivi_tempi WHERE preventivo_id = '" + sqlText(preventivo_id) + "' AND postazione_id = '" + sqlText(postazione_id) + "'");
            execute("DELETE FROM preventivi_statistiche WHERE preventivo_id = '" + sqlText(preventivo_id) + "' AND postazione_id = '" + sqlText(postazione_id) + "'");
        }

        /// <summary>
        /// Doubles every single quote, so O'Neil becomes O''Neil inside the literal. Null becomes
        /// an empty string, which matches only empty ids.
        /// </summary>
        static string sqlText(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        protected void execute(string sql)
        {
            // On a connection that is not open the statement is skipped without any error, so
            // every Clear method then does nothing.
            if (connection.State != ConnectionState.Open)
                return;
            using (DbCommand cmd = connection.CreateCommand())
            {
                // A null transaction here runs the command outside any transaction.
                cmd.Transaction = transaction;
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Writes eight tables for one quote as XML files with their schema, all in tmpdir and in
        /// parallel. Each file is named id-workstation.righe.kind.xml, so quote P1 on workstation
        /// 02 gives P1-02.righe.sconti.xml for the discounts. Each task builds its own table object
        /// from the connection string rather than sharing connection, and none of them uses
        /// transaction.
        /// </summary>
        public void EsportaRigheXML(string preventivo_id, string postazione_id, string tmpdir, string c_ambiente)
        {
            // The current cursor is saved so that finally can restore it even when a task fails.
            var currentCursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                var tasks = new List<Task>();
                tasks.Add(Task.Run(() =>
                {
                    using (var ta = new RigheTable(this.connection.ConnectionString, preventivo_id, postazione_id))
                    {
                        ta.DataTable.WriteXml(Path.Combine(tmpdir, preventivo_id + "-" + postazione_id + ".righe.xml"), XmlWriteMode.WriteSchema);
                    }
                    return;
                }));
                tasks.Add(Task.Run(() =>
                {
                    using (var ta = new AccreditiTable(this.connection.ConnectionString, preventivo_id, postazione_id))
                    {
                        ta.DataTable.WriteXml(Path.Combine(tmpdir, preventivo_id + "-" + postazione_id + ".righe.accrediti.xml"), XmlWriteMode.WriteSchema);
                    }
                    return;
                }));
                tasks.Add(Task.Run(() =>
                {
                    using (var ta = new AddebitiTable(this.connection.ConnectionString, preventivo_id, postazione_id))
                    {
                        ta.DataTable.WriteXml(Path.Combine(tmpdir, preventivo_id + "-" + postazione_id + ".righe.addebiti.xml"), XmlWriteMode.WriteSchema);
                    }
                    return;
                }));
                tasks.Add(Task.Run(() =>
                {
                    using (var ta = new AllestimentiTable(this.connection.ConnectionString, preventivo_id, postazione_id))
                    {
                        ta.DataTable.WriteXml(Path.Combine(tmpdir, preventivo_id + "-" + postazione_id + ".righe.allestimenti.xml"), XmlWriteMode.WriteSchema);
                    }
                    return;
                }));
                tasks.Add(Task.Run(() =>
                {
                    using (var ta = new AllestimentoVariantiTable(this.connection.ConnectionString, preventivo_id, postazione_id))
                    {
                        ta.DataTable.WriteXml(Path.Combine(tmpdir, preventivo_id + "-" + postazione_id + ".righe.allestimentovarianti.xml"), XmlWriteMode.WriteSchema);
                    }
                    return;
                }));
                tasks.Add(Task.Run(() =>
                {
                    // Only the flags table is filtered by c_ambiente as well.
                    using (var ta = new PreventivoFlagsTable(this.connection.ConnectionString, preventivo_id, postazione_id, c_ambiente))
                    {
                        ta.DataTable.WriteXml(Path.Combine(tmpdir, preventivo_id + "-" + postazione_id + ".righe.preventivoflags.xml"), XmlWriteMode.WriteSchema);
                    }
                    return;
                }));
                tasks.Add(Task.Run(() =>
                {
                    using (var ta = new ScontiTable(this.connection.ConnectionString, preventivo_id, postazione_id))
                    {
                        ta.DataTable.WriteXml(Path.Combine(tmpdir, preventivo_id + "-" + postazione_id + ".righe.sconti.xml"), XmlWriteMode.WriteSchema);
                    }
                    return;
                }));
                tasks.Add(Task.Run(() =>
                {
                    using (var ta = new VariantiRigaTable(this.connection.ConnectionString, preventivo_id, postazione_id))
                    {
                        ta.DataTable.WriteXml(Path.Combine(tmpdir, preventivo_id + "-" + postazione_id + ".righe.varianti.xml"), XmlWriteMode.WriteSchema);
                    }
                    return;
                }));
                // Blocks the calling thread until all eight tasks end. If any of them threw,
                // WaitAll raises an AggregateException after they have all finished.
                Task.WaitAll(tasks.ToArray());
            }
            finally
            {
                Cursor.Current = currentCursor;
            }
        }

        /// <summary>
        /// Opens the flags row for the quote and environment and returns its PrezzoModificato
        /// value. The table object is disposed before the caller gets the result.
        /// </summary>
        public bool GetRighePrezzoModificato(string preventivo_id, string postazione_id, string c_ambiente)
        {
            using (PreventivoFlagsTable pft = new PreventivoFlagsTable(connection.ConnectionString, preventivo_id, postazione_id, c_ambiente))
            {
                return pft.PrezzoModificato;
            }
        }
        public void SetRighePrezzoModificato(string preventivo_id, string postazione_id, bool value, string c_ambiente)
        {
            using (PreventivoFlagsTable pft = new PreventivoFlagsTable(connection.ConnectionString, preventivo_id, postazione_id, c_ambiente))
            {
                pft.PrezzoModificato = value;
            }
        }

        public void AttivaDisattiva(string preventivo_id, string postazione_id, string c_ambiente, bool value)
        {
            using (PreventivoFlagsTable pft = new PreventivoFlagsTable(connection.ConnectionString, preventivo_id, postazione_id, c_ambiente))
            {
                // Sets the stampa flag on the row and writes it back explicitly with Update before
                // the table object is disposed.
                pft.DatiRow.stampa = value;
                pft.Update();
            }
        }

        public void CancellaStoricoPdf(int oggetti_id)
        {
            using (StoricoRepTable pS = new StoricoRepTable(connectionString, oggetti_id))
            {
                pS.CancellaOggetto();
            }
        }

        public bool Spedibile(string preventivo_id, string postazione_id)
        {
            using (RigheTable tableR = new RigheTable(connectionString, preventivo_id, postazione_id))
            {
                return tableR.Spedibile();
            }
        }

    }
}
