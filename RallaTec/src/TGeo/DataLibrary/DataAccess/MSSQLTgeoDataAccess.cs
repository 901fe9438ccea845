/*
 * Data access over a single OLE DB connection, combining generated typed-dataset table adapters
 * (for the dsPreventivi tables) with Dapper queries and commands. The constructor creates every
 * adapter, and Connetti then points them all at one shared OleDbConnection. The Connection
 * property reopens that connection whenever it is found closed. A transaction started through
 * CreaTransaction is remembered in CurrentTransaction, which every Dapper call and the
 * ClientiMatchOle helper pass along, until TerminaTransaction clears it. Newly inserted clienti
 * rows get their database identity copied back into the dataset by a RowUpdated handler.
 */
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.DataLibrary.dsPreventiviTableAdapters;
using RallaTec.TGeo.DataLibrary.Managers;
using RallaTec.TGeo.DataLibrary.Utils;
using RallaTec.TGeo.Objects;
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Linq;

namespace RallaTec.TGeo.DataLibrary.DataAccess
{
    public partial class MSSQLTgeoDataAccess : ITGeoDataAccess
    {
        #region campi e proprieta' privati
        /// <summary>
        /// Single connection shared by every table adapter, every Dapper query and the managers
        /// created by the Crea methods. It is only reached through the Connection property, so it
        /// is opened on first use.
        /// </summary>
        OleDbConnection _Connection;
        private string ConnectionString { get; set; }
        /// <summary>
        /// Asks Data.Database.GetConnectionStringAux for the prefix belonging to id, discards the
        /// call's return value and appends "..". For example, prefix "X" yields "X..", so appending
        /// a table name gives a name of the form X..table.
        /// </summary>
        public string GetPrefissoNomeDBAux(int id)
        {
            string prefix;
            Data.Database.GetConnectionStringAux(ConnectionString, id, out prefix);
            return $"{prefix}..";
        }

        /// <summary>
        /// Opens the connection only when its state is Closed, so callers always get the same
        /// instance. In Connetti, the first adapter assignment after the Close call is what reopens
        /// it with the new connection string.
        /// </summary>
        private OleDbConnection Connection 
        { 
            get
            {
                if (_Connection.State == ConnectionState.Closed)
                {
                    _Connection.Open();
                }
                return _Connection;
            }
        }

        public dsPreventivi DsPreventivi { get; set; }

        /// <summary>
        /// Dictionary.Add throws ArgumentException if ParamName is already present, so each name
        /// can be set only once per instance.
        /// </summary>
        public void SetParametro(string ParamName, int ParamValue)
        {
            Parametri.Add(ParamName, ParamValue);
        }

        Dictionary<string, int> Parametri = new Dictionary<string, int>();

        bool _usaOffset = true;

        #endregion campi e proprieta' privati

        #region costruttori

        /// <summary>
        /// The adapters must exist before Connetti runs, because Connetti assigns each adapter's
        /// Connection and subscribes to the clienti adapter's RowUpdated event. ConnectionString
        /// must also be set before Connetti, which copies it into the connection.
        /// </summary>
        public MSSQLTgeoDataAccess(string connectionString, dsPreventivi _DsPreventivi)
        {
            DsPreventivi = _DsPreventivi;
            TblAdapterAuxData = new tab_auxTableAdapter();
            TblAdapterBlocchi = new blocchiTableAdapter();
            TblAdapterCartelle = new cartelleTableAdapter();
            TblAdapterCartellePreventivi = new cartelle_preventiviTableAdapter();
            TblAdapterClienti = new clientiTableAdapter();
            TblAdapterClientiCollezioni = new clienti_collezioniTableAdapter();
            TblAdapterInfoDb = new infodbTableAdapter();
            TblAdapterPreventivi = new preventiviTableAdapter();
            TblAdapterPreventiviBloccati = new preventivi_bloccatiTableAdapter();
            TblAdapterAllegatoNota = new allegato_notaTableAdapter();
            TblAdapterStatoNota = new stato_notaTableAdapter();
            TblAdapterNoteChiarimento = new note_chiarimentoTableAdapter();
            TblAdapterPreventiviConNoteAperte = new preventiviConNoteAperteTableAdapter();
            TblAdapterTotaliPreventivi = new totali_preventiviTableAdapter();
            TblAdapterTraduzioniTipiTotali = new traduzioni_tipi_totaliTableAdapter();
            TblAdapterTipiTotali = new tipi_totaliTableAdapter();



            ConnectionString = connectionString;
            _Connection = new OleDbConnection();
            Connetti();
        }
        #endregion costruttori

        /// <summary>
        /// Returns the same instance the adapters use, opened if it was closed. Closing it
        /// therefore affects all of them until the next access through Connection reopens it.
        /// </summary>
        public DbConnection GetConnection()
        {
            return Connection;
        }

        /// <summary>
        /// Close comes first because an OleDbConnection's ConnectionString cannot be changed while
        /// it is open. Each following Connection read reopens it, so the adapters receive an open
        /// connection.
        /// </summary>
        private void Connetti()
        {
            _Connection.Close();
            _Connection.ConnectionString = ConnectionString;
            TblAdapterCartelle.Connection = Connection;
            TblAdapterInfoDb.Connection = Connection;
            TblAdapterCartellePreventivi.Connection = Connection;
            TblAdapterPreventiviBloccati.Connection = Connection;
            TblAdapterPreventivi.Connection = Connection;
            TblAdapterClienti.Connection = Connection;
            // Subscribes the identity lookup that writes the generated cliente_id back into each
            // inserted clienti row.
            TblAdapterClienti.ClientiDataAdapter.RowUpdated += OnClientiAdapterRowUpdated;
            TblAdapterClientiCollezioni.Connection = Connection;
            TblAdapterBlocchi.Connection = Connection;
            TblAdapterAuxData.Connection = Connection;
            TblAdapterNoteChiarimento.Connection = Connection;
            TblAdapterAllegatoNota.Connection = Connection;
            TblAdapterStatoNota.Connection = Connection;
            TblAdapterTotaliPreventivi.Connection = Connection;
            TblAdapterTraduzioniTipiTotali.Connection = Connection;
            TblAdapterTipiTotali.Connection = Connection;
            TblAdapterPreventiviConNoteAperte.Connection = Connection;
        }


        // recuperiamo il clienteid appena inserito
        private void OnClientiAdapterRowUpdated(object sender, OleDbRowUpdatedEventArgs e)
        {
            // Only inserts need the new key. Updates and deletes already carry their cliente_id.
            if (e.StatementType == StatementType.Insert)
            {
                var r = (dsPreventivi.clientiRow)e.Row;
                //recupero l'autonumber e lo setto nel dataset
                int mylastid = -1;
                string sec = "SELECT @@IDENTITY";
                try
                {
                    // Runs on the clienti adapter's own connection and active transaction.
                    // @@IDENTITY reports the last identity generated on that connection, and OLE
                    // DB needs a command on a connection with a pending transaction to carry that
                    // transaction.
                    using (OleDbCommand cmd = new OleDbCommand(sec, this.TblAdapterClienti.Connection, this.TblAdapterClienti.ActiveTransaction as OleDbTransaction))
                    {
                        // Convert.ToInt32 throws if @@IDENTITY comes back as DBNull, for example
                        // when the insert generated no identity value.
                        mylastid = System.Convert.ToInt32(cmd.ExecuteScalar());
                    }

                }
                catch
                {
                    throw;
                }
                // If the identity query fails, the error propagates and no key is written into
                // the row.
                e.Row["cliente_id"] = mylastid;
                // Marks the row Unchanged, so the cliente_id assignment just made is not sent back
                // to the database as another modification.
                e.Row.AcceptChanges();
            }
        }


        /// <summary>
        /// Runs the insert inside a transaction from CreaTransaction, which also becomes
        /// CurrentTransaction. TransactAdapter binds the cartelle adapter to that transaction for
        /// the duration of the using block.
        /// </summary>
        public void TblAdapterCartelleInsert(int? cartella_padreid, string postazione_id, string nome, string descrizione, bool? sistema, int? sistemaordine)
        {
            using (var tran = CreaTransaction(null))
            {
                using (var a = new TransactAdapter(this.TblAdapterCartelle, tran))
                {
                    try
                    {
                        this.TblAdapterCartelle.Insert(cartella_padreid, postazione_id, nome, descrizione, sistema, sistemaordine);
                        // Commit happens inside both using blocks, before the TransactAdapter and
                        // the transaction are disposed. On an exception the commit is skipped and
                        // the error is rethrown.
                        tran.Commit();
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
            }
        }

        /// <summary>
        /// These TblAdapter methods pass straight through to the generated adapters, which run on
        /// the shared connection that Connetti assigned.
        /// </summary>
        public void TblAdapterCartelleFill(dsPreventivi.cartelleDataTable cartelle)
        {
            this.TblAdapterCartelle.Fill(cartelle);
        }

        public void TblAdapterCartelleUpdate(dsPreventivi.cartelleDataTable cartelle)
        {
            this.TblAdapterCartelle.Update(cartelle);
        }

        public dsPreventivi.cartelleDataTable TblAdapterCartelleGetData()
        {
            return this.TblAdapterCartelle.GetData();
        }

        public void TblAdapterClientiCollezioniFillByClienteId(dsPreventivi.clienti_collezioniDataTable _clientiCollezioni, int cliente_id)
        {
            this.TblAdapterClientiCollezioni.FillByClienteId(_clientiCollezioni, cliente_id);
        }

        /// <summary>
        /// The command is bound to the shared connection. Because of the "as" cast, a transaction
        /// that is not an OleDbTransaction arrives as null.
        /// </summary>
        public DbCommand CreaCommand(string query, DbTransaction transaction)
        {
            return new OleDbCommand(query, Connection, transaction as OleDbTransaction);
        }

        public DbParameter CreaParameter(string parameterName, object value)
        {
            return new OleDbParameter(parameterName, value);
        }
        /// <summary>
        /// Maps each enum value to the matching adapter field and wraps it with tran. A value with
        /// no case leaves adapter null, and that null is what TransactAdapter receives.
        /// </summary>
        public TransactAdapter CreaAdapter(Library.TipoAdapter tipo, DbTransaction tran)
        {
            ITransactionalAdapter adapter = null;
            switch (tipo)
            {
                case Library.TipoAdapter.TblAdapterCartelle:
                    adapter = TblAdapterCartelle; break;
                case Library.TipoAdapter.TblAdapterInfoDb:
                    adapter = TblAdapterInfoDb; break;
                case Library.TipoAdapter.TblAdapterCartellePreventivi:
                    adapter = TblAdapterCartellePreventivi; break;
                case Library.TipoAdapter.TblAdapterPreventiviBloccati:
                    adapter = TblAdapterPreventiviBloccati; break;
                case Library.TipoAdapter.TblAdapterPreventivi:
                    adapter = TblAdapterPreventivi; break;
                case Library.TipoAdapter.TblAdapterClienti:
                    adapter = TblAdapterClienti; break;
                case Library.TipoAdapter.TblAdapterClientiCollezioni:
                    adapter = TblAdapterClientiCollezioni; break;
                case Library.TipoAdapter.TblAdapterBlocchi:
                    adapter = TblAdapterBlocchi; break;
                case Library.TipoAdapter.TblAdapterAuxData:
                    adapter = TblAdapterAuxData; break;
                case Library.TipoAdapter.TblAdapterNoteChiarimento:
                    adapter = TblAdapterNoteChiarimento; break;
                case Library.TipoAdapter.TblAdapterAllegatoNota:
                    adapter = TblAdapterAllegatoNota; break;
                case Library.TipoAdapter.TblAdapterStatoNota:
                    adapter = TblAdapterStatoNota; break;
                case Library.TipoAdapter.TblAdapterTotaliPreventivi:
                    adapter = TblAdapterTotaliPreventivi; break;
                case Library.TipoAdapter.TblAdapterTraduzioniTipiTotali:
                    adapter = TblAdapterTraduzioniTipiTotali; break;
                case Library.TipoAdapter.TblAdapterTipiTotali:
                    adapter = TblAdapterTipiTotali; break;
            }

            return new TransactAdapter(adapter, tran);
        }

        /// <summary>
        /// The "as" cast turns a command that is not an OleDbCommand into null before it reaches
        /// the data adapter.
        /// </summary>
        public DbDataAdapter CreaNewAdapter(DbCommand command)
        {
            return new OleDbDataAdapter(command as OleDbCommand);
        }

        public DbCommandBuilder CreateCommandBuilder()
        {
            return new OleDbCommandBuilder();
        }

        /// <summary>
        /// Enlists CurrentTransaction rather than the tran argument, so the matcher joins whatever
        /// transaction CreaTransaction last recorded.
        /// </summary>
        public IClientiMatch CreaClientiMatch(DbTransaction tran)
        {
            ClientiMatchOle c = new ClientiMatchOle(Connection);
            c.EnlistTransaction(CurrentTransaction);
            return c;
        }

        public System.Data.Common.DbTransaction GetCurrentTransaction()
        {
            return this.CurrentTransaction;
        }

        /// <summary>
        /// Transaction handed to every Dapper call in this class and to ClientiMatchOle.
        /// CreaTransaction sets it and TerminaTransaction resets it to null.
        /// </summary>
        DbTransaction CurrentTransaction { get; set; }

        /// <summary>
        /// outerTran is not used. The previously recorded CurrentTransaction goes to
        /// IxteriaDbAutoTransaction, and its Tran then replaces CurrentTransaction.
        /// </summary>
        public IxteriaDbAutoTransaction CreaTransaction(DbTransaction outerTran)
        {
            IxteriaDbAutoTransaction tran = new IxteriaDbAutoTransaction(Connection, CurrentTransaction, this);
            CurrentTransaction = tran.Tran;
            return tran;
        }

        public void TerminaTransaction()
        {
            // This only clears the reference. Committing or rolling back is left to the
            // IxteriaDbAutoTransaction.
            CurrentTransaction = null;
        }

        /// <summary>
        /// Both managers receive the shared connection, already opened by the Connection getter.
        /// </summary>
        public IWebReplicationManager CreaWebReplicationManager()
        {
            return new WebReplicationManagerOle(Connection);
        }

        public ICartelleManager CreaCartelleManager()
        {
            return new CartelleManager(Connection);
        }

        #region semplificazione processo di replica
        /// <summary>
        /// Fills two counts for cospedizione c, using CurrentTransaction rather than tran. Totale
        /// counts all links for c.Guid, while TotaleAmbiente counts only links whose preventivo has
        /// the same owner as the preventivo identified by pk. Any error is swallowed, so if the
        /// second query fails, Totale is already updated and TotaleAmbiente keeps its old value.
        /// </summary>
        public void CountTotaliCospedizione(PreventivoKey pk, ref Cospedizione c, DbTransaction tran)
        {
            try
            {
                if (c == null)
                    return;
                // COUNT(*) always returns one row, so QueryFirstOrDefault yields the count itself.
                c.Totale = this.Connection.QueryFirstOrDefault<int>("SELECT COUNT(*) FROM cospedizioni_preventivi WHERE guid_cospedizione = ? ", new { c.Guid }, CurrentTransaction);
                c.TotaleAmbiente = this.Connection.QueryFirstOrDefault<int>(
                    @"SELECT COUNT(*) FROM cospedizioni_preventivi co INNER JOIN preventivi p ON p.preventivo_id = co.preventivo_id AND p.postazione_id = co.postazione_id WHERE co.guid_cospedizione = ? AND p.owner = (SELECT TOP 1 owner FROM preventivi where preventivo_id = ? AND postazione_id = ?)",
                    new { c.Guid, pk.PreventivoId, pk.PostazioneId }, CurrentTransaction);
            }
            catch { }
        }

        /// <summary>
        /// Reads the object through its own OggettoBlobStreamDapper built from ConnectionString,
        /// not through the shared connection or _transaction. A missing object returns silently
        /// without writing a file.
        /// </summary>
        public void OggettoEsporta(string folderPathName, int oggettoId, DbTransaction _transaction)
        {
            using (var s = new OggettoBlobStreamDapper(this.ConnectionString, oggettoId))
            {
                if (!s.OggettoExists)
                {
                    return;
                }
                s.ScriviSuFile(folderPathName);
            }
        }
        #endregion semplificazione processo di replica

        #region indirizzi
        /// <summary>
        /// The column aliases match Indirizzo property names, which is how Dapper fills each
        /// object. buffered: true reads every row before the call returns.
        /// </summary>
        public IEnumerable<Indirizzo> GetIndirizzi(int cliente_id)
        {
            return this.Connection.Query<Indirizzo>(@"
			SELECT indirizzo_id ID, cliente_id ClienteID, indirizzo_codice Codice, indirizzo_via Via, indirizzo_civico Civico, indirizzo_cap Cap, indirizzo_citta Citta
							, indirizzo_provincia Provincia, indirizzo_nazione Nazione, preferenziale Preferenziale,
						 indirizzo_quartiere Quartiere, indirizzo_tipologia Tipologia FROM indirizzi WHERE(cliente_id = ?)",
            new { ClienteID = cliente_id }, buffered: true, transaction: CurrentTransaction);
        }

        /// <summary>
        /// Dapper splits each row at the column named Codice. Descrizione fills the PuntoVendita,
        /// and Codice through Nazione fill an Indirizzo, which the lambda assigns to
        /// DatiPuntiVendita. Renaming or moving the Codice alias changes which columns each object
        /// receives.
        /// </summary>
        public IEnumerable<PuntoVendita> GetPuntiVendita(int cliente_id)
        {
            return this.Connection.Query<PuntoVendita, Indirizzo, PuntoVendita>(@"
  select punto_vendita_descrizione Descrizione, 
  punto_vendita_codice Codice, punto_vendita_via Via, punto_vendita_civico Civico, punto_vendita_cap Cap, punto_vendita_citta Citta
							, punto_vendita_provincia Provincia, punto_vendita_nazione Nazione
  from punto_vendita   WHERE cliente_id = ?",
  (puntovendita, indirizzo) => { puntovendita.DatiPuntiVendita = indirizzo; return puntovendita; },
  new { ClienteID = cliente_id }, buffered: true, transaction: CurrentTransaction, splitOn: "Codice");
        }

        #endregion indirizzi

        #region TblAdapter

        public int? TblAdapterAuxDataCountQuery()
        {
            return this.TblAdapterAuxData.CountQuery();
        }

        public void TblAdapterPreventiviBloccatiFill(dsPreventivi.preventivi_bloccatiDataTable preventivi_bloccati)
        {
            this.TblAdapterPreventiviBloccati.Fill(preventivi_bloccati);
        }

        /// <summary>
        /// Loads the whole preventivi_bloccati table just to count its rows.
        /// </summary>
        public int TblAdapterPreventiviBloccatiCount()
        {
            return this.TblAdapterPreventiviBloccati.GetData().Count;
        }

        public void TblAdapterClientiFill(dsPreventivi.clientiDataTable clienti)
        {
            this.TblAdapterClienti.Fill(clienti);
        }

        public void TblAdapterClientiUpdate(dsPreventivi.clientiDataTable clienti)
        {
            this.TblAdapterClienti.Update(clienti);
        }

        public dsPreventivi.clientiDataTable TblAdapterClientiGetDataByCodice(string cliente_codice)
        {
            return this.TblAdapterClienti.GetDataByCodice(cliente_codice);
        }

        public void TblAdapterClientiFillByClienteId(dsPreventivi.clientiDataTable clienti, int clienteId)
        {
            this.TblAdapterClienti.FillByClienteId(clienti, clienteId);
        }

        public dsPreventivi.clientiDataTable TblAdapterClientiGetDataByNomeAmbiente(string ambienteSceltoNomeVisibile)
        {
            return this.TblAdapterClienti.GetDataByNomeAmbiente(ambienteSceltoNomeVisibile);
        }

        public dsPreventivi.clientiDataTable TblAdapterClientiGetDataByAmbienteNull()
        {
            return this.TblAdapterClienti.GetDataByAmbienteNull();
        }

        public dsPreventivi.clientiDataTable TblAdapterClientiGetDataByClienteId(int cliente_id)
        {
            return this.TblAdapterClienti.GetDataByClienteId(cliente_id);
        }

        public dsPreventivi.clientiDataTable TblAdapterClientiGetData()
        {
            return this.TblAdapterClienti.GetData();
        }


        public void TblAdapterPreventiviConNoteAperteFill(dsPreventivi.preventiviConNoteAperteDataTable datatable)
        {
            this.TblAdapterPreventiviConNoteAperte.Fill(datatable);
        }

        #region infodb
        /// <summary>
        /// Takes the first infodb row, or null when the table is empty.
        /// </summary>
        public InfoDB GetInfoDB()
        {
            return this.Connection.QueryFirstOrDefault<InfoDB>("select * from infodb", null, transaction: CurrentTransaction);
        }
        
        /// <summary>
        /// Uses Dapper's ?name? pseudo-positional form: each marker is rewritten to a positional
        /// OLE DB parameter taken from the infoDB member of that name. This means the three _db
        /// names must exist on InfoDB even though the columns are named differently. With no WHERE
        /// clause, every infodb row is updated.
        /// </summary>
        public void UpdateInfoDB(InfoDB infoDB)
        {
            this.Connection.Execute(@"
	UPDATE [infodb]
	   SET [versione_id] = ?versione_id?
		  ,[preventivo_id] = ?preventivo_id?
		  ,[venditore_id] = ?venditore_id?
		  ,[versione_web] = ?versione_web?
		  ,[flag_web] = ?flag_web?
		  ,[flag_server] = ?flag_server?
		  ,[db_guid] = ?db_guid?
		  ,[versione_replica] = ?versione_replica?
		  ,[tick_count] = ?tick_count?
		  ,[flag_detach] = ?flag_detach?
		  ,[server_detach] = ?server_detach?
		  ,[db_guid_aux] = ?db_guid_aux?
		  ,[data_agg_clienti] = ?data_agg_clienti_db?
		  ,[data_backup] = ?data_backup_db?
		  ,[data_agg_ordini] = ?data_agg_ordini_db?
		  ,[tick_count_cloud] = ?tick_count_cloud?
		  ,[preventivo_next_id_cloud] = ?preventivo_next_id_cloud?
		  ,[versione_comuni] = ?versione_comuni?
	 			", infoDB,
            transaction: CurrentTransaction);
        }

        public dsPreventivi.infodbDataTable TblAdapterInfoDbGetData()
        {
            return this.TblAdapterInfoDb.GetData();
        }

        public void TblAdapterInfoDbUpdateDataBackupQuery(DateTime data)
        {
            this.TblAdapterInfoDb.UpdateDataBackupQuery(data);
        }
        #endregion infodb

        #region statistiche server
        /// <summary>
        /// Counts preventivi per stato for progetto = 0, sorted by stato. The HAVING clause drops
        /// blank states, and NULL states are dropped too, because NULL &lt;&gt; '' is not true. The
        /// aliases Stato and Totale map onto Statistica.
        /// </summary>
        public IEnumerable<Statistica> GetStatistiche()
        {
            var statistics = this.Connection.Query<Statistica>(
            @"
SELECT        stato Stato, COUNT(*) AS Totale
FROM            preventivi
WHERE        (progetto = 0)
GROUP BY stato
HAVING        (stato <> '')
ORDER BY stato", transaction: CurrentTransaction, buffered: true);

            return statistics;
        }
        #endregion statistiche server

        #region blocchi
        /// <summary>
        /// Loads the blocchi of one preventivo, identified by the pair preventivo_id and
        /// postazione_id.
        /// </summary>
        public void TblAdapterBlocchiFillByPreventivoId(dsPreventivi.blocchiDataTable blocchi, string preventivo_id, string postazione_id)
        {
            TblAdapterBlocchi.FillByPreventivoId(blocchi, preventivo_id, postazione_id);
        }

        public void TblAdapterBlocchiDeleteByIdQuery(int idBlocco)
        {
            this.TblAdapterBlocchi.DeleteByIdQuery(idBlocco);
        }

        public void TblAdapterBlocchiInsert(int IDBlocco, string PreventivoID, string PostazioneID, string Codice, string Descrizione, string Livello)
        {
            this.TblAdapterBlocchi.Insert(IDBlocco, PreventivoID, PostazioneID, Codice, Descrizione, Livello);
        }
        #endregion blocchi

        #region TblAdapterNoteChiarimento TblAdapterAllegatoNota

        /// <summary>
        /// Sets the status of the chiarimento note whose id is Id.
        /// </summary>
        public void TblAdapterNoteChiarimentoUpdateStatusQuery(string StatoNotaChiarimento, Guid Id)
        {
            this.TblAdapterNoteChiarimento.UpdateStatusQuery(StatoNotaChiarimento, Id);
        }

        public dsPreventivi.allegato_notaDataTable TblAdapterAllegatoNotaGetDataByIDNota(Guid NotaChiarimentoID)
        {
            return this.TblAdapterAllegatoNota.GetDataByIDNota(NotaChiarimentoID);
        }


        public dsPreventivi.allegato_notaDataTable TblAdapterAllegatoNotaGetDataByID(Guid NotaId)
        {
            return this.TblAdapterAllegatoNota.GetDataByID(NotaId);
        }


        #endregion TblAdapterNoteChiarimento TblAdapterAllegatoNota
        #endregion TblAdapter

        #region def campi e proprieta' private


        /// <summary>
        /// Typed adapters created in the constructor. Each is given the shared connection in
        /// Connetti, and the ones listed in CreaAdapter can be wrapped in a transaction there.
        /// </summary>
        cartelleTableAdapter TblAdapterCartelle { get; set; }

        clienti_collezioniTableAdapter TblAdapterClientiCollezioni { get; set; }

        tab_auxTableAdapter TblAdapterAuxData { get; set; }

        preventivi_bloccatiTableAdapter TblAdapterPreventiviBloccati { get; set; }

        preventiviTableAdapter TblAdapterPreventivi { get; set; }

        clientiTableAdapter TblAdapterClienti { get; set; }

        cartelle_preventiviTableAdapter TblAdapterCartellePreventivi { get; set; }

        infodbTableAdapter TblAdapterInfoDb { get; set; }

        preventiviConNoteAperteTableAdapter TblAdapterPreventiviConNoteAperte { get; set; }

        blocchiTableAdapter TblAdapterBlocchi { get; set; }

        note_chiarimentoTableAdapter TblAdapterNoteChiarimento { get; set; }

        allegato_notaTableAdapter TblAdapterAllegatoNota { get; set; }

        stato_notaTableAdapter TblAdapterStatoNota { get; set; }

        totali_preventiviTableAdapter TblAdapterTotaliPreventivi { get; set; }

        traduzioni_tipi_totaliTableAdapter TblAdapterTraduzioniTipiTotali { get; set; }

        tipi_totaliTableAdapter TblAdapterTipiTotali { get; set; }
        #endregion def campi e proprieta' private

    }
}
