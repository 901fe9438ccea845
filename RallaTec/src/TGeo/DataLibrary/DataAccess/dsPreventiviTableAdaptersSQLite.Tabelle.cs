using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Linq;
using RallaTec.TGeo.DataLibrary.Data;

namespace RallaTec.TGeo.DataLibrary.DataAccess
{
    internal partial class dsPreventiviTableAdaptersSQLite
    {
        #region base comune

        /// <summary>
        /// What every SQLite table adapter shares (a table that the data set does not type is
        /// filled as a plain DataTable): the connection, the transaction it is enlisted
        /// in, the fill of the typed table from its select, and the update of changed rows. Values
        /// are bound to the "?" of the SQL in the order they are given.
        /// </summary>
        public class SQLiteTableAdapter<TTable> : Component, ITransactionalAdapter where TTable : DataTable, new()
        {
            /// <summary>
            /// While this is null, each command commits on its own.
            /// </summary>
            private SQLiteTransaction _transaction;
            private readonly string _tabella;
            private readonly string _select;

            public SQLiteTableAdapter(string tabella, string select)
            {
                _tabella = tabella;
                // With no select the adapter reads the whole table. The select drives only the
                // fills: Update always writes into _tabella, whatever the select reads.
                _select = select ?? "SELECT * FROM " + tabella;
                // By default each fill replaces what the table holds. Set to false, the filled
                // rows join those already there.
                ClearBeforeFill = true;
            }

            public SQLiteConnection Connection { get; set; }

            public bool ClearBeforeFill { get; set; }

            public DbTransaction ActiveTransaction
            {
                get { return _transaction; }
            }

            public void EnlistTransaction(DbTransaction transaction)
            {
                // A transaction that is not a SQLiteTransaction leaves the adapter with none, so
                // later commands run outside any transaction.
                _transaction = transaction as SQLiteTransaction;
            }

            /// <summary>
            /// Connection must be set before the first call. A closed connection is opened here and
            /// left open afterwards. Each value becomes one unnamed parameter bound to the ? in
            /// order, and null is sent as DBNull.
            /// </summary>
            protected SQLiteCommand Comando(string sql, params object[] valori)
            {
                if (Connection.State == ConnectionState.Closed)
                {
                    Connection.Open();
                }
                SQLiteCommand cmd = new SQLiteCommand(sql, Connection, _transaction);
                foreach (object valore in valori)
                {
                    cmd.Parameters.Add(new SQLiteParameter { Value = valore ?? DBNull.Value });
                }
                return cmd;
            }

            protected int FillDove(TTable tabella, string dove, params object[] valori)
            {
                if (ClearBeforeFill)
                {
                    tabella.Clear();
                }
                // The condition is appended after the whole select. It fits only a select that has
                // no WHERE, GROUP BY or ORDER BY of its own.
                using (SQLiteCommand cmd = Comando(dove == null ? _select : _select + " WHERE " + dove, valori))
                using (SQLiteDataAdapter adp = new SQLiteDataAdapter(cmd))
                {
                    return adp.Fill(tabella);
                }
            }

            protected TTable GetDove(string dove, params object[] valori)
            {
                TTable tabella = new TTable();
                FillDove(tabella, dove, valori);
                return tabella;
            }

            protected int Esegui(string sql, params object[] valori)
            {
                using (SQLiteCommand cmd = Comando(sql, valori))
                {
                    return cmd.ExecuteNonQuery();
                }
            }

            protected int? Conta(string sql, params object[] valori)
            {
                using (SQLiteCommand cmd = Comando(sql, valori))
                {
                    object res = cmd.ExecuteScalar();
                    // COUNT(*) always gives a number, so null comes only from a statement that
                    // returns no row or a NULL. A value outside the Int32 range makes
                    // Convert.ToInt32 throw OverflowException.
                    return (res == null || res == DBNull.Value) ? (int?)null : Convert.ToInt32(res);
                }
            }

            public virtual int Fill(TTable tabella)
            {
                return FillDove(tabella, null);
            }

            public virtual TTable GetData()
            {
                return GetDove(null);
            }

            public virtual int Update(TTable tabella)
            {
                // Rows also holds deleted rows, so they are saved too. The copy into an array lets
                // SalvaRighe remove them from the table while still walking every row.
                return Update(tabella.Rows.Cast<DataRow>().ToArray());
            }

            public virtual int Update(params DataRow[] righe)
            {
                if (Connection.State == ConnectionState.Closed)
                {
                    Connection.Open();
                }
                return SalvaRighe(Connection, _transaction, _tabella, righe);
            }
        }

        #endregion

        #region salvataggio righe

        /// <summary>
        /// Writes the changed rows of a typed table into the table of the same columns: inserted
        /// rows get the id that SQLite gives them, changed rows are found by their original key,
        /// and only the columns that both the row and the table have are written.
        /// </summary>
        internal static int SalvaRighe(SQLiteConnection connection, SQLiteTransaction transaction, string tabella, DataRow[] righe)
        {
            var colonne = new System.Collections.Generic.List<string>();
            var chiavi = new System.Collections.Generic.List<string>();
            using (SQLiteCommand info = new SQLiteCommand("SELECT name, pk FROM pragma_table_info(?)", connection, transaction))
            {
                info.Parameters.Add(new SQLiteParameter { Value = tabella });
                using (SQLiteDataReader dr = info.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        (Convert.ToInt32(dr[1]) > 0 ? chiavi : colonne).Add(dr.GetString(0));
                    }
                }
            }

            int totale = 0;
            foreach (DataRow riga in righe)
            {
                // Unchanged rows need no statement, and detached rows belong to no table.
                if (riga.RowState == DataRowState.Unchanged || riga.RowState == DataRowState.Detached)
                {
                    continue;
                }
                // Columns of the table that the row's DataTable lacks are never written.
                DataColumnCollection presenti = riga.Table.Columns;
                using (SQLiteCommand cmd = new SQLiteCommand(connection))
                {
                    cmd.Transaction = transaction;
                    if (riga.RowState == DataRowState.Added)
                    {
                        // Keys come first, then the other columns. A column that is DBNull in the
                        // row, or absent from the DataTable, is left out, so SQLite gives it the
                        // column default, or a new rowid for an INTEGER PRIMARY KEY. Example: a
                        // row with a DBNull key and two set fields a and b gives INSERT INTO t (a,
                        // b) VALUES (?, ?).
                        string[] campi = chiavi.Concat(colonne).Where(c => presenti.Contains(c) && riga[c] != DBNull.Value).ToArray();
                        cmd.CommandText = "INSERT INTO " + tabella + " (" + string.Join(", ", campi) + ") VALUES (" + string.Join(", ", campi.Select(c => "?")) + ")";
                        foreach (string c in campi)
                        {
                            cmd.Parameters.Add(new SQLiteParameter { Value = riga[c] });
                        }
                    }
                    else
                    {
                        // A changed row writes every non-key column it has, changed or not, and
                        // never a key column. A deleted row writes none, so its statement binds
                        // only the keys.
                        string[] campi = riga.RowState == DataRowState.Modified ? colonne.Where(c => presenti.Contains(c)).ToArray() : new string[0];
                        cmd.CommandText = (riga.RowState == DataRowState.Deleted ? "DELETE FROM " + tabella
                            : "UPDATE " + tabella + " SET " + string.Join(", ", campi.Select(c => c + " = ?")))
                            + " WHERE " + string.Join(" AND ", chiavi.Select(c => c + " = ?"));
                        // SET values are bound before the key values because the WHERE follows the
                        // SET in the text.
                        foreach (string c in campi)
                        {
                            cmd.Parameters.Add(new SQLiteParameter { Value = riga[c] });
                        }
                        foreach (string c in chiavi)
                        {
                            // Keys are matched by their original values. A row whose key was
                            // edited still finds its old record, and a deleted row has no current
                            // version to read.
                            cmd.Parameters.Add(new SQLiteParameter { Value = riga[c, DataRowVersion.Original] });
                        }
                    }
                    // A row whose original key matches nothing adds 0 here and is still accepted
                    // below.
                    totale += cmd.ExecuteNonQuery();
                }
                // a key that SQLite numbered comes back into the row
                if (riga.RowState == DataRowState.Added && chiavi.Count == 1 && presenti.Contains(chiavi[0]) && riga[chiavi[0]] == DBNull.Value)
                {
                    riga[chiavi[0]] = connection.LastInsertRowId;
                }
                // Deleted rows leave their table here and the others become Unchanged, which is
                // why the loop walks the array and never a table's Rows. If a later row throws,
                // the earlier rows stay accepted whatever then happens to the transaction.
                riga.AcceptChanges();
            }
            return totale;
        }

        #endregion

        #region clienti e preventivi

        public partial class clientiTableAdapterSQLite
        {
            // the columns in the order of the Insert and Update parameters
            private static readonly string[] Colonne = (
                "cliente_codice cliente_stato ragione_sociale cognome nome professione " +
                "data_nascita email telefono_casa telefono_ufficio telefono_cellulare fax " +
                "codice_fiscale partita_iva sito_web indirizzo_via indirizzo_civico indirizzo_cap " +
                "indirizzo_citta indirizzo_provincia indirizzo_nazione indirizzo_ztl indirizzo_parcheggio indirizzo_scala_agibile " +
                "indirizzo_ascensore indirizzo_piano indirizzo_portineria altro_ragione_sociale altro_cognome altro_nome " +
                "altro_telefono numero_aiutanti prenotare_piattaforma scarico_via scarico_civico scarico_cap " +
                "scarico_citta scarico_provincia scarico_nazione fiscale_via fiscale_civico fiscale_cap " +
                "fiscale_citta fiscale_provincia fiscale_nazione nota_logistica nota_fiscale responsabile_zona " +
                "orari_consegna consegna_lunedi orari_lunedi nota_lunedi consegna_martedi orari_martedi " +
                "nota_martedi consegna_mercoledi orari_mercoledi nota_mercoledi consegna_giovedi orari_giovedi " +
                "nota_giovedi consegna_venerdi orari_venerdi nota_venerdi consegna_sabato orari_sabato " +
                "nota_sabato dato1 dato2 dato3 dato4 dato5 " +
                "trattamento_dati registro_generale registro_di_stato indirizzo_quartiere indirizzo_tipologia fiscale_quartiere " +
                "fiscale_tipologia scarico_quartiere scarico_tipologia codice_listino nome_ambiente").Split(' ');

            private SQLiteDataAdapter _adapter;
            private SQLiteConnection _connection;
            private SQLiteTransaction _transaction;
            private SQLiteCommand[] _commandCollection;

            public clientiTableAdapterSQLite()
            {
                ClearBeforeFill = true;
            }

            public bool ClearBeforeFill { get; set; }

            public SQLiteDataAdapter ClientiDataAdapter
            {
                get { return Adapter; }
            }

            protected internal SQLiteDataAdapter Adapter
            {
                get
                {
                    if (_adapter == null)
                    {
                        InitAdapter();
                    }
                    return _adapter;
                }
            }

            internal SQLiteConnection Connection
            {
                get { return _connection; }
                set
                {
                    _connection = value;
                    // Commands already built get the new connection here. Commands built later
                    // take _connection when they are created.
                    foreach (SQLiteCommand cmd in Comandi())
                    {
                        cmd.Connection = value;
                    }
                }
            }

            protected SQLiteCommand[] CommandCollection
            {
                get
                {
                    if (_commandCollection == null)
                    {
                        // These commands take the connection and transaction current when they are
                        // first asked for. Later changes reach them only through the Connection
                        // and EnlistTransaction setters.
                        _commandCollection = new SQLiteCommand[] {
                            new SQLiteCommand("SELECT * FROM clienti", _connection, _transaction),
                            new SQLiteCommand("SELECT COUNT(*) FROM clienti", _connection, _transaction) };
                    }
                    return _commandCollection;
                }
            }

            public DbTransaction ActiveTransaction
            {
                get { return _transaction; }
            }

            public void EnlistTransaction(DbTransaction transaction)
            {
                _transaction = transaction as SQLiteTransaction;
                // The transaction is pushed onto every command already built, so commands made
                // before and after the enlistment agree.
                foreach (SQLiteCommand cmd in Comandi())
                {
                    cmd.Transaction = _transaction;
                }
            }

            /// <summary>
            /// Only the commands built so far are yielded, so the setters never force the adapter
            /// or the commands into being.
            /// </summary>
            private System.Collections.Generic.IEnumerable<SQLiteCommand> Comandi()
            {
                if (_adapter != null)
                {
                    yield return _adapter.InsertCommand;
                    yield return _adapter.UpdateCommand;
                    yield return _adapter.DeleteCommand;
                }
                if (_commandCollection != null)
                {
                    foreach (SQLiteCommand cmd in _commandCollection)
                    {
                        yield return cmd;
                    }
                }
            }

            private void InitAdapter()
            {
                _adapter = new SQLiteDataAdapter();
                // cliente_id is not in Colonne, so the insert leaves it to SQLite and the update
                // never changes it. The insert reads nothing back, so the id SQLite gives a new
                // client does not come back into the row.
                _adapter.InsertCommand = new SQLiteCommand("INSERT INTO clienti (" + string.Join(", ", Colonne) + ") VALUES (" + string.Join(", ", Colonne.Select(c => "?")) + ")", _connection, _transaction);
                _adapter.UpdateCommand = new SQLiteCommand("UPDATE clienti SET " + string.Join(", ", Colonne.Select(c => c + " = ?")) + " WHERE cliente_id = ?", _connection, _transaction);
                _adapter.DeleteCommand = new SQLiteCommand("DELETE FROM clienti WHERE cliente_id = ?", _connection, _transaction);
                foreach (string c in Colonne)
                {
                    // Parameters are added in the order of Colonne, which is also the order of the
                    // ? in both statements. Each one takes its value from the row column of the
                    // same name when the adapter runs.
                    _adapter.InsertCommand.Parameters.Add(new SQLiteParameter(c) { SourceColumn = c });
                    _adapter.UpdateCommand.Parameters.Add(new SQLiteParameter(c) { SourceColumn = c });
                }
                // The key parameter goes last because the WHERE ends the UPDATE text. It reads the
                // original cliente_id, so a row whose id was edited, or a deleted row, still finds
                // its record.
                _adapter.UpdateCommand.Parameters.Add(new SQLiteParameter("Original_cliente_id") { SourceColumn = "cliente_id", SourceVersion = DataRowVersion.Original });
                _adapter.DeleteCommand.Parameters.Add(new SQLiteParameter("Original_cliente_id") { SourceColumn = "cliente_id", SourceVersion = DataRowVersion.Original });
            }

            /// <summary>
            /// Unlike the base adapter, sql here is the full statement, not a condition.
            /// </summary>
            private int FillDove(dsPreventivi.clientiDataTable tabella, string sql, params object[] valori)
            {
                if (_connection.State == ConnectionState.Closed)
                {
                    _connection.Open();
                }
                if (ClearBeforeFill)
                {
                    tabella.Clear();
                }
                using (SQLiteCommand cmd = new SQLiteCommand(sql, _connection, _transaction))
                {
                    foreach (object valore in valori)
                    {
                        cmd.Parameters.Add(new SQLiteParameter { Value = valore ?? DBNull.Value });
                    }
                    using (SQLiteDataAdapter adp = new SQLiteDataAdapter(cmd))
                    {
                        return adp.Fill(tabella);
                    }
                }
            }

            private dsPreventivi.clientiDataTable GetDove(string sql, params object[] valori)
            {
                dsPreventivi.clientiDataTable tabella = new dsPreventivi.clientiDataTable();
                FillDove(tabella, sql, valori);
                return tabella;
            }

            public virtual int Fill(dsPreventivi.clientiDataTable tabella)
            {
                return FillDove(tabella, "SELECT * FROM clienti");
            }

            public virtual dsPreventivi.clientiDataTable GetData()
            {
                return GetDove("SELECT * FROM clienti");
            }

            public virtual int FillByClienteId(dsPreventivi.clientiDataTable tabella, int cliente_id)
            {
                return FillDove(tabella, "SELECT * FROM clienti WHERE cliente_id = ?", cliente_id);
            }

            public virtual dsPreventivi.clientiDataTable GetDataByClienteId(int cliente_id)
            {
                return GetDove("SELECT * FROM clienti WHERE cliente_id = ?", cliente_id);
            }

            public virtual dsPreventivi.clientiDataTable GetDataByCodice(string cliente_codice)
            {
                return GetDove("SELECT * FROM clienti WHERE cliente_codice = ?", cliente_codice);
            }

            public virtual dsPreventivi.clientiDataTable GetDataByNomeAmbiente(string nome_ambiente)
            {
                return GetDove("SELECT * FROM clienti WHERE nome_ambiente = ?", nome_ambiente);
            }

            public virtual dsPreventivi.clientiDataTable GetDataByAmbienteNull()
            {
                // A client counts as having no ambiente when the field is either NULL or the empty
                // string.
                return GetDove("SELECT * FROM clienti WHERE nome_ambiente IS NULL OR nome_ambiente = ''");
            }

            public virtual int FillByCF(dsPreventivi.clientiDataTable tabella, string codice_fiscale)
            {
                return FillDove(tabella, "SELECT * FROM clienti WHERE codice_fiscale = ?", codice_fiscale);
            }

            public virtual int FillByPrevId(dsPreventivi.clientiDataTable tabella, string preventivo_id, string postazione_id)
            {
                // The preventivo is identified by the pair preventivo_id and postazione_id. Its
                // client is reached through cliente_id.
                return FillDove(tabella, "SELECT clienti.* FROM clienti INNER JOIN preventivi ON preventivi.cliente_id = clienti.cliente_id WHERE preventivi.preventivo_id = ? AND preventivi.postazione_id = ?",
                    preventivo_id, postazione_id);
            }

            public virtual int FillByProgetto(dsPreventivi.clientiDataTable tabella)
            {
                return FillDove(tabella, "SELECT * FROM clienti WHERE cliente_id IN (SELECT cliente_id FROM preventivi WHERE progetto = 1)");
            }

            public virtual int FillByClientiCollezioni(dsPreventivi.clientiDataTable tabella, string codice_collezione, string nome_ambiente)
            {
                // The values go in the order of the ?, nome_ambiente first, which is the reverse
                // of the arguments.
                return FillDove(tabella, "SELECT * FROM clienti WHERE nome_ambiente = ? AND cliente_id IN (SELECT cliente_id FROM clienti_collezioni WHERE codice_collezione = ?)",
                    nome_ambiente, codice_collezione);
            }

            public virtual int Update(dsPreventivi.clientiDataTable tabella)
            {
                // The adapter runs the insert, update or delete built in InitAdapter according to
                // each row's RowState. An update or delete that touches no row makes
                // DbDataAdapter.Update throw DBConcurrencyException.
                return Adapter.Update(tabella);
            }

            public virtual int Update(DataRow riga)
            {
                return Adapter.Update(new DataRow[] { riga });
            }
        }

        public partial class preventiviTableAdapterSQLite
        {
            private SQLiteConnection _connection;
            private SQLiteTransaction _transaction;
            private SQLiteCommand[] _commandCollection;

            public preventiviTableAdapterSQLite()
            {
                ClearBeforeFill = true;
            }

            public bool ClearBeforeFill { get; set; }

            internal SQLiteConnection Connection
            {
                get { return _connection; }
                set
                {
                    _connection = value;
                    if (_commandCollection != null)
                    {
                        foreach (SQLiteCommand cmd in _commandCollection)
                        {
                            cmd.Connection = value;
                        }
                    }
                }
            }

            protected SQLiteCommand[] CommandCollection
            {
                get
                {
                    if (_commandCollection == null)
                    {
                        InitCommandCollection();
                        // Commands built after an enlistment still take the transaction enlisted
                        // before they existed.
                        EnlistTransaction(_transaction);
                    }
                    return _commandCollection;
                }
            }

            public DbTransaction ActiveTransaction
            {
                get { return _transaction; }
            }

            public void EnlistTransaction(DbTransaction transaction)
            {
                _transaction = transaction as SQLiteTransaction;
                if (_commandCollection != null)
                {
                    foreach (SQLiteCommand cmd in _commandCollection)
                    {
                        cmd.Transaction = _transaction;
                    }
                }
            }

            /// <summary>
            /// Fills the table through the select at that position of CommandCollection, its
            /// parameters taking the values in order.
            /// </summary>
            private int FillComando(dsPreventivi.preventiviDataTable tabella, int indice, params object[] valori)
            {
                SQLiteCommand command = CommandCollection[indice];
                // The command is shared between calls. Parameters past valori.Length keep the
                // value from the previous call, and a value past the last parameter makes
                // Parameters[i] throw. Null is sent as DBNull.
                for (int i = 0; i < valori.Length; i++)
                {
                    command.Parameters[i].Value = valori[i] ?? DBNull.Value;
                }
                if (_connection.State == ConnectionState.Closed)
                {
                    _connection.Open();
                }
                if (ClearBeforeFill)
                {
                    tabella.Clear();
                }
                using (SQLiteDataAdapter adp = new SQLiteDataAdapter(command))
                {
                    return adp.Fill(tabella);
                }
            }

            public virtual int Fill(dsPreventivi.preventiviDataTable tabella)
            {
                return FillComando(tabella, 0);
            }

            public virtual dsPreventivi.preventiviDataTable GetData()
            {
                dsPreventivi.preventiviDataTable tabella = new dsPreventivi.preventiviDataTable();
                FillComando(tabella, 0);
                return tabella;
            }

            public virtual int FillByAgenteStato(dsPreventivi.preventiviDataTable tabella, string stato, object Param2)
            {
                return FillComando(tabella, 6, stato, Param2);
            }

            public virtual int FillByIdCartella(dsPreventivi.preventiviDataTable tabella, int cartella_id)
            {
                return FillComando(tabella, 10, cartella_id);
            }

            public virtual int FillByOrdineID(dsPreventivi.preventiviDataTable tabella, string ordine_id)
            {
                return FillComando(tabella, 12, ordine_id);
            }

            public virtual int FillByPrevId(dsPreventivi.preventiviDataTable tabella, string preventivo_id, string postazione_id)
            {
                return FillComando(tabella, 15, preventivo_id, postazione_id);
            }

            public virtual int FillByDataInvioAnte(dsPreventivi.preventiviDataTable tabella, DateTime? data_invio)
            {
                return FillComando(tabella, 9, data_invio);
            }

            public virtual int FillByProgetto(dsPreventivi.preventiviDataTable tabella, string progetto_preventivo_id, string progetto_postazione_id)
            {
                return FillComando(tabella, 16, progetto_preventivo_id, progetto_postazione_id);
            }

            /// <summary>
            /// Runs the statement at that position of CommandCollection, its parameters taking the
            /// values in order; returns the rows it touched.
            /// </summary>
            private int EseguiComando(int indice, params object[] valori)
            {
                // As in FillComando, the values overwrite the shared command's parameters by
                // position, and later parameters keep their previous values.
                SQLiteCommand command = CommandCollection[indice];
                for (int i = 0; i < valori.Length; i++)
                {
                    command.Parameters[i].Value = valori[i] ?? DBNull.Value;
                }
                if (_connection.State == ConnectionState.Closed)
                {
                    _connection.Open();
                }
                return command.ExecuteNonQuery();
            }

            public virtual int UpdateEstimateDateSent2(DateTime? data_invio, DateTime? data_consegna_prevista, string Original_preventivo_id, string Original_postazione_id)
            {
                return EseguiComando(25, data_invio, data_consegna_prevista, Original_preventivo_id, Original_postazione_id);
            }

            public virtual int UpdateEstimatedDeliveryDate(DateTime? data_consegna_prevista, string Original_preventivo_id, string Original_postazione_id)
            {
                return EseguiComando(26, data_consegna_prevista, Original_preventivo_id, Original_postazione_id);
            }

            public virtual int UpdateEstimateEditDate(DateTime? data_preventivo, string Original_preventivo_id, string Original_postazione_id)
            {
                return EseguiComando(27, data_preventivo, Original_preventivo_id, Original_postazione_id);
            }

            public virtual int UpdateEstimateObjectPresent(bool? graficato, string Original_preventivo_id, string Original_postazione_id)
            {
                return EseguiComando(28, graficato, Original_preventivo_id, Original_postazione_id);
            }

            public virtual int UpdateEstimateOrderNoDate(DateTime? data_stacco_ordine, string Original_preventivo_id, string Original_postazione_id)
            {
                return EseguiComando(29, data_stacco_ordine, Original_preventivo_id, Original_postazione_id);
            }

            public virtual int UpdateEstimateProtocolDate(DateTime? data_protocollo, string Original_preventivo_id, string Original_postazione_id)
            {
                return EseguiComando(30, data_protocollo, Original_preventivo_id, Original_postazione_id);
            }

            public virtual int UpdateEstimateRequiredDateDelivery(DateTime? data_consegna_richiesta, string Original_preventivo_id, string Original_postazione_id)
            {
                return EseguiComando(31, data_consegna_richiesta, Original_preventivo_id, Original_postazione_id);
            }

            public virtual int UpdateEstimateStatus(string stato, string Original_preventivo_id, string Original_postazione_id)
            {
                return EseguiComando(32, stato, Original_preventivo_id, Original_postazione_id);
            }

            public virtual int UpdateStatoVuoto(string stato)
            {
                return EseguiComando(33, stato);
            }

            /// <summary>
            /// The header columns, in the order of command 34, then the key.
            /// </summary>
            public virtual int UpdateQuery(params object[] valori)
            {
                return EseguiComando(34, valori);
            }

            public virtual int UpdateQueryMaxSendDate(DateTime? data_invio_massimo, string Original_preventivo_id, string Original_postazione_id)
            {
                return EseguiComando(35, data_invio_massimo, Original_preventivo_id, Original_postazione_id);
            }

            public virtual int UpdateDaRivedere()
            {
                return EseguiComando(36);
            }

            public virtual int UpdateStatoAvanzamento(string stato_avanzamento, string Original_preventivo_id, string Original_postazione_id)
            {
                return EseguiComando(37, stato_avanzamento, Original_preventivo_id, Original_postazione_id);
            }

            public virtual int UpdateInVerifica(bool? in_verifica, string Original_preventivo_id, string Original_postazione_id)
            {
                return EseguiComando(40, in_verifica, Original_preventivo_id, Original_postazione_id);
            }

            public virtual int Update(DataRow riga)
            {
                if (_connection.State == ConnectionState.Closed)
                {
                    _connection.Open();
                }
                // The statement is built from the preventivi columns found at each call, not from
                // a fixed list as for clienti.
                return SalvaRighe(_connection, _transaction, "preventivi", new DataRow[] { riga });
            }
        }

        #endregion

        #region tabelle

        public class cartelleTableAdapterSQLite : SQLiteTableAdapter<dsPreventivi.cartelleDataTable>
        {
            public cartelleTableAdapterSQLite() : base("cartelle", null) { }

            /// <summary>
            /// cartella_id is not given, so SQLite assigns it. A null argument is stored as NULL.
            /// </summary>
            public virtual int Insert(int? cartella_padreid, string postazione_id, string nome, string descrizione, bool? sistema, int? sistemaordine)
            {
                return Esegui("INSERT INTO cartelle (cartella_padreid, postazione_id, nome, descrizione, sistema, sistemaordine) VALUES (?, ?, ?, ?, ?, ?)",
                    cartella_padreid, postazione_id, nome, descrizione, sistema, sistemaordine);
            }
        }

        public class cartelle_preventiviTableAdapterSQLite : SQLiteTableAdapter<dsPreventivi.cartelle_preventiviDataTable>
        {
            public cartelle_preventiviTableAdapterSQLite() : base("cartelle_preventivi", null) { }

            public virtual int Insert(int cartella_id, string preventivo_id, string postazione_id)
            {
                return Esegui("INSERT INTO cartelle_preventivi (cartella_id, preventivo_id, postazione_id) VALUES (?, ?, ?)", cartella_id, preventivo_id, postazione_id);
            }

            public virtual dsPreventivi.cartelle_preventiviDataTable GetDataByPrevID(string preventivo_id, string postazione_id)
            {
                return GetDove("preventivo_id = ? AND postazione_id = ?", preventivo_id, postazione_id);
            }

            public virtual int Delete(string preventivo_id, string postazione_id)
            {
                return Esegui("DELETE FROM cartelle_preventivi WHERE preventivo_id = ? AND postazione_id = ?", preventivo_id, postazione_id);
            }
        }

        public class clienti_collezioniTableAdapterSQLite : SQLiteTableAdapter<dsPreventivi.clienti_collezioniDataTable>
        {
            public clienti_collezioniTableAdapterSQLite() : base("clienti_collezioni", null) { }

            public virtual int FillByClienteId(dsPreventivi.clienti_collezioniDataTable tabella, int cliente_id)
            {
                return FillDove(tabella, "cliente_id = ?", cliente_id);
            }
        }

        public class indirizziTableAdapterSQLite : SQLiteTableAdapter<dsPreventivi.indirizziDataTable>
        {
            public indirizziTableAdapterSQLite() : base("indirizzi", null) { }

            public virtual int FillByClienteId(dsPreventivi.indirizziDataTable tabella, int cliente_id)
            {
                return FillDove(tabella, "cliente_id = ?", cliente_id);
            }
        }

        public class punto_venditaTableAdapterSQLite : SQLiteTableAdapter<dsPreventivi.punto_venditaDataTable>
        {
            public punto_venditaTableAdapterSQLite() : base("punto_vendita", null) { }

            public virtual int FillByClienteId(dsPreventivi.punto_venditaDataTable tabella, int cliente_id)
            {
                return FillDove(tabella, "cliente_id = ?", cliente_id);
            }
        }

        public class punto_vendita_indirizzoTableAdapterSQLite : SQLiteTableAdapter<dsPreventivi.punto_vendita_indirizzoDataTable>
        {
            public punto_vendita_indirizzoTableAdapterSQLite() : base("punto_vendita_indirizzo", null) { }

            public virtual int FillByClienteId(dsPreventivi.punto_vendita_indirizzoDataTable tabella, int cliente_id)
            {
                return FillDove(tabella, "cliente_id = ?", cliente_id);
            }
        }

        public class preventivi_da_rivedereTableAdapterSQLite : SQLiteTableAdapter<DataTable>
        {
            public preventivi_da_rivedereTableAdapterSQLite() : base("preventivi_da_rivedere", null) { }
        }

        public class tab_auxTableAdapterSQLite : SQLiteTableAdapter<DataTable>
        {
            public tab_auxTableAdapterSQLite() : base("tab_aux", null) { }

            public virtual int? CountQuery()
            {
                return Conta("SELECT COUNT(*) FROM tab_aux");
            }

            /// <summary>
            /// tabella here is a value of the tab_aux column of that name, not a table name.
            /// </summary>
            public virtual int Delete(string azienda, string tabella, int riga_id)
            {
                return Esegui("DELETE FROM tab_aux WHERE azienda = ? AND tabella = ? AND riga_id = ?", azienda, tabella, riga_id);
            }
        }

        public class preventivi_bloccatiTableAdapterSQLite : SQLiteTableAdapter<dsPreventivi.preventivi_bloccatiDataTable>
        {
            public preventivi_bloccatiTableAdapterSQLite() : base("preventivi_bloccati", null) { }

            public virtual int Insert(string preventivo_id, string postazione_id, DateTime data_ora_blocco, string postazione_blocco)
            {
                return Esegui("INSERT INTO preventivi_bloccati (preventivo_id, postazione_id, data_ora_blocco, postazione_blocco) VALUES (?, ?, ?, ?)",
                    preventivo_id, postazione_id, data_ora_blocco, postazione_blocco);
            }

            public virtual dsPreventivi.preventivi_bloccatiDataTable GetDataByPrevID(string preventivo_id, string postazione_id)
            {
                return GetDove("preventivo_id = ? AND postazione_id = ?", preventivo_id, postazione_id);
            }

            public virtual int CountBlocchi(string preventivo_id, string postazione_id)
            {
                // A null count is taken as 0.
                return Conta("SELECT COUNT(*) FROM preventivi_bloccati WHERE preventivo_id = ? AND postazione_id = ?", preventivo_id, postazione_id) ?? 0;
            }

            public virtual int UpdateDataOraBloccoQuery(DateTime data_ora_blocco, string original_preventivo_id, string original_postazione_id, string original_postazione_blocco)
            {
                return Esegui("UPDATE preventivi_bloccati SET data_ora_blocco = ? WHERE preventivo_id = ? AND postazione_id = ? AND postazione_blocco = ?",
                    data_ora_blocco, original_preventivo_id, original_postazione_id, original_postazione_blocco);
            }

            public virtual int DeletePostazioneQuery(string postazione_blocco)
            {
                return Esegui("DELETE FROM preventivi_bloccati WHERE postazione_blocco = ?", postazione_blocco);
            }

            public virtual int DeletePrevIdPostIdPostazBloccoQuery(string preventivo_id, string postazione_id, string postazione_blocco)
            {
                return Esegui("DELETE FROM preventivi_bloccati WHERE preventivo_id = ? AND postazione_id = ? AND postazione_blocco = ?",
                    preventivo_id, postazione_id, postazione_blocco);
            }
        }

        public class oggettiTableAdapterSQLite : SQLiteTableAdapter<dsPreventivi.oggettiDataTable>
        {
            // every column but the blob
            internal const string ColonneNoBlob = "oggetto_id, preventivo_id, postazione_id, tipo, nome, compresso, anteprima, nome_invio, da_metron, descrizione, forza_invio, nascosto, checksum, oggetto_id_client, oggetto_id_server";

            public oggettiTableAdapterSQLite() : base("oggetti", null) { }

            public virtual int FillByPreventivoId(dsPreventivi.oggettiDataTable tabella, string preventivo_id, string postazione_id)
            {
                return FillDove(tabella, "preventivo_id = ? AND postazione_id = ?", preventivo_id, postazione_id);
            }

            /// <summary>
            /// Columns of the typed table that are not in ColonneNoBlob stay DBNull in the rows
            /// filled here.
            /// </summary>
            public virtual int FillByPreventivoIdNoBlob(dsPreventivi.oggettiDataTable tabella, string preventivo_id, string postazione_id)
            {
                if (ClearBeforeFill)
                {
                    tabella.Clear();
                }
                using (SQLiteCommand cmd = Comando("SELECT " + ColonneNoBlob + " FROM oggetti WHERE preventivo_id = ? AND postazione_id = ?", preventivo_id, postazione_id))
                using (SQLiteDataAdapter adp = new SQLiteDataAdapter(cmd))
                {
                    return adp.Fill(tabella);
                }
            }

            public virtual dsPreventivi.oggettiDataTable GetDataByPreventivoIdNoBlob(string preventivo_id, string postazione_id)
            {
                dsPreventivi.oggettiDataTable tabella = new dsPreventivi.oggettiDataTable();
                FillByPreventivoIdNoBlob(tabella, preventivo_id, postazione_id);
                return tabella;
            }

            public virtual dsPreventivi.oggettiDataTable GetDataByOggettoIDNoBlob(int oggetto_id)
            {
                dsPreventivi.oggettiDataTable tabella = new dsPreventivi.oggettiDataTable();
                // The table is new, so ClearBeforeFill plays no part here.
                using (SQLiteCommand cmd = Comando("SELECT " + ColonneNoBlob + " FROM oggetti WHERE oggetto_id = ?", oggetto_id))
                using (SQLiteDataAdapter adp = new SQLiteDataAdapter(cmd))
                {
                    adp.Fill(tabella);
                }
                return tabella;
            }

            public virtual int? ContaTuttiOggetti(string preventivo_id, string postazione_id)
            {
                return Conta("SELECT COUNT(*) FROM oggetti WHERE preventivo_id = ? AND postazione_id = ?", preventivo_id, postazione_id);
            }

            public virtual int UpdateQuerySetAnteprima(bool? anteprima, int oggetto_id)
            {
                return Esegui("UPDATE oggetti SET anteprima = ? WHERE oggetto_id = ?", anteprima, oggetto_id);
            }

            public virtual int UpdateSetCheckSumQuery(Guid? checksum, int oggetto_id)
            {
                return Esegui("UPDATE oggetti SET checksum = ? WHERE oggetto_id = ?", checksum, oggetto_id);
            }

            public virtual int DeleteAllObjects(string preventivo_id, string postazione_id)
            {
                return Esegui("DELETE FROM oggetti WHERE preventivo_id = ? AND postazione_id = ?", preventivo_id, postazione_id);
            }
        }

        public class infodbTableAdapterSQLite : SQLiteTableAdapter<dsPreventivi.infodbDataTable>
        {
            public infodbTableAdapterSQLite() : base("infodb", null) { }

            /// <summary>
            /// The infodb statements have no WHERE, so they change every row of infodb.
            /// </summary>
            public virtual int IncPrevId()
            {
                return Esegui("UPDATE infodb SET preventivo_id = preventivo_id + 1");
            }

            public virtual int UpdatePreventivoId(int preventivo_id)
            {
                return Esegui("UPDATE infodb SET preventivo_id = ?", preventivo_id);
            }

            public virtual int UpdateDataBackupQuery(DateTime data_backup)
            {
                return Esegui("UPDATE infodb SET data_backup = ?", data_backup);
            }

            public virtual int UpdateDataAggOrdiniQuery(DateTime data_agg_ordini)
            {
                return Esegui("UPDATE infodb SET data_agg_ordini = ?", data_agg_ordini);
            }

            public virtual int UpdateDataAggQuery(DateTime data_agg_clienti)
            {
                return Esegui("UPDATE infodb SET data_agg_clienti = ?", data_agg_clienti);
            }
        }

        public class preventivi_statisticheTableAdapterSQLite : SQLiteTableAdapter<dsPreventivi.preventivi_statisticheDataTable>
        {
            /// <summary>
            /// HAVING stato &lt;&gt; '' drops both empty and NULL states, since NULL &lt;&gt; '' is
            /// not true. Only rows with progetto = 0 are counted.
            /// </summary>
            public preventivi_statisticheTableAdapterSQLite()
                : base("preventivi", "SELECT stato, COUNT(*) AS totale FROM preventivi WHERE progetto = 0 GROUP BY stato HAVING stato <> '' ORDER BY stato") { }
        }

        public class clienti_da_richiamareTableAdapterSQLite : SQLiteTableAdapter<dsPreventivi.clienti_da_richiamareDataTable>
        {
            public clienti_da_richiamareTableAdapterSQLite()
                : base("preventivi", "SELECT preventivi.data_richiamo, clienti.ragione_sociale, clienti.cognome, clienti.nome, clienti.telefono_casa, preventivi.riferimento, preventivi.preventivo_id, preventivi.postazione_id " +
                    "FROM preventivi INNER JOIN clienti ON preventivi.cliente_id = clienti.cliente_id") { }

            public virtual int Fill(dsPreventivi.clienti_da_richiamareDataTable tabella, DateTime data_richiamo, DateTime data_richiamo2)
            {
                // BETWEEN includes both ends. The inner join drops preventivi that have no
                // matching client.
                return FillDove(tabella, "preventivi.data_richiamo BETWEEN ? AND ?", data_richiamo, data_richiamo2);
            }
        }

        public class preventiviDaInviareTableAdapterSQLite : SQLiteTableAdapter<DataTable>
        {
            /// <summary>
            /// This select already has a WHERE, so only the fills with no extra condition fit it.
            /// </summary>
            public preventiviDaInviareTableAdapterSQLite()
                : base("preventivi", "SELECT preventivi.* FROM preventivi WHERE preventivi.data_invio_massimo IS NOT NULL AND preventivi.data_invio IS NULL") { }
        }

        public class preventiviConNoteAperteTableAdapterSQLite : SQLiteTableAdapter<dsPreventivi.preventiviConNoteAperteDataTable>
        {
            /// <summary>
            /// DISTINCT keeps one row for a preventivo with several open notes. A note whose
            /// stato_nota is NULL does not bring its preventivo in, since NULL NOT IN (...) is not
            /// true.
            /// </summary>
            public preventiviConNoteAperteTableAdapterSQLite()
                : base("preventivi", "SELECT DISTINCT preventivi.* FROM preventivi INNER JOIN note_chiarimento ON note_chiarimento.preventivo_id = preventivi.preventivo_id " +
                    "AND note_chiarimento.postazione_id = preventivi.postazione_id WHERE note_chiarimento.stato_nota NOT IN ('V', 'A', 'D')") { }
        }

        public class blocchiTableAdapterSQLite : SQLiteTableAdapter<dsPreventivi.blocchiDataTable>
        {
            public blocchiTableAdapterSQLite() : base("blocchi", null) { }

            public virtual int FillByPreventivoId(dsPreventivi.blocchiDataTable tabella, string preventivo_id, string postazione_id)
            {
                return FillDove(tabella, "preventivo_id = ? AND postazione_id = ?", preventivo_id, postazione_id);
            }

            public virtual int FillById(dsPreventivi.blocchiDataTable tabella, int id_blocco)
            {
                return FillDove(tabella, "id_blocco = ?", id_blocco);
            }

            public virtual int? CountCodiceQuery(string preventivo_id, string postazione_id, string codice_blocco)
            {
                return Conta("SELECT COUNT(*) FROM blocchi WHERE preventivo_id = ? AND postazione_id = ? AND codice_blocco = ?", preventivo_id, postazione_id, codice_blocco);
            }

            public virtual int DeleteByIdQuery(int id_blocco)
            {
                return Esegui("DELETE FROM blocchi WHERE id_blocco = ?", id_blocco);
            }

            public virtual int Insert(int id_blocco, string preventivo_id, string postazione_id, string codice_blocco, string descrizione_blocco, string livello_blocco)
            {
                return Esegui("INSERT INTO blocchi (id_blocco, preventivo_id, postazione_id, codice_blocco, descrizione_blocco, livello_blocco) VALUES (?, ?, ?, ?, ?, ?)",
                    id_blocco, preventivo_id, postazione_id, codice_blocco, descrizione_blocco, livello_blocco);
            }
        }

        public class note_chiarimentoTableAdapterSQLite : SQLiteTableAdapter<DataTable>
        {
            public note_chiarimentoTableAdapterSQLite() : base("note_chiarimento", null) { }

            public virtual int UpdateStatusQuery(string stato_nota, Guid id_nota)
            {
                return Esegui("UPDATE note_chiarimento SET stato_nota = ? WHERE id_nota = ?", stato_nota, id_nota);
            }

            public virtual int DeleteByPrevIDQuery(string preventivo_id, string postazione_id)
            {
                return Esegui("DELETE FROM note_chiarimento WHERE preventivo_id = ? AND postazione_id = ?", preventivo_id, postazione_id);
            }
        }

        public class allegato_notaTableAdapterSQLite : SQLiteTableAdapter<dsPreventivi.allegato_notaDataTable>
        {
            public allegato_notaTableAdapterSQLite() : base("allegato_nota", null) { }

            public virtual dsPreventivi.allegato_notaDataTable GetDataByIDNota(Guid id_nota)
            {
                return GetDove("id_nota = ?", id_nota);
            }

            public virtual dsPreventivi.allegato_notaDataTable GetDataByID(Guid id_allegato)
            {
                return GetDove("id_allegato = ?", id_allegato);
            }

            public virtual int? CountQuery(Guid id_allegato)
            {
                return Conta("SELECT COUNT(*) FROM allegato_nota WHERE id_allegato = ?", id_allegato);
            }

            public virtual int DeleteByNotaIDQuery(Guid id_nota)
            {
                return Esegui("DELETE FROM allegato_nota WHERE id_nota = ?", id_nota);
            }
        }

        public class cospedizioniTableAdapterSQLite : SQLiteTableAdapter<DataTable>
        {
            public cospedizioniTableAdapterSQLite() : base("cospedizioni", null) { }
        }

        public class cospedizioni_preventiviTableAdapterSQLite : SQLiteTableAdapter<DataTable>
        {
            public cospedizioni_preventiviTableAdapterSQLite() : base("cospedizioni_preventivi", null) { }
        }

        public class stato_notaTableAdapterSQLite : SQLiteTableAdapter<dsPreventivi.stato_notaDataTable>
        {
            public stato_notaTableAdapterSQLite() : base("stato_nota", null) { }
        }

        public class totali_preventiviTableAdapterSQLite : SQLiteTableAdapter<DataTable>
        {
            public totali_preventiviTableAdapterSQLite() : base("totali_preventivi", null) { }
        }

        public class traduzioni_tipi_totaliTableAdapterSQLite : SQLiteTableAdapter<DataTable>
        {
            public traduzioni_tipi_totaliTableAdapterSQLite() : base("traduzioni_tipi_totali", null) { }
        }

        public class tipi_totaliTableAdapterSQLite : SQLiteTableAdapter<DataTable>
        {
            public tipi_totaliTableAdapterSQLite() : base("tipi_totali", null) { }
        }

        #endregion
    }
}
