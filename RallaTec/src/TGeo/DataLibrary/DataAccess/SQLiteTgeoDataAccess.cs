/*
 * Opens one SQLite connection and shares it among a set of typed table adapters, so every fill,
 * update and query in the class runs on that same connection. The constructor builds the adapters,
 * then Connetti opens the connection, hands it to each adapter and hooks the customer adapter's
 * RowUpdated event so inserted customers get their new id. Most public methods pass straight
 * through to one adapter call. The methods that write counters or folders bind adapters to an
 * IxteriaDbAutoTransaction through TransactAdapter and commit explicitly. The factory methods hand
 * out SQLite commands, parameters, data adapters, builders and managers built on the shared
 * connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using static RallaTec.TGeo.DataLibrary.DataAccess.dsPreventiviTableAdaptersSQLite;
using System.Data.Common;
using RallaTec.TGeo.DataLibrary.Data;
using System.IO;
using System.Windows.Forms;
using System.Text;
using Newtonsoft.Json;
using RallaTec.TGeo.Objects;
using Objects = RallaTec.TGeo.Objects;
using RallaTec.TGeo.DataLibrary.Utils;
using RallaTec.TGeo.DataLibrary.Managers;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;

namespace RallaTec.TGeo.DataLibrary.DataAccess
{
    /// <summary>
    /// Implements the TGeo Data Access using the SQLite Engine. 
    /// </summary>
    internal partial class SQLiteTgeoDataAccess : ITGeoDataAccess
    {
        private string ConnectionString { get; set; }
        /// <summary>
        /// The single connection used by every adapter and by every command, manager and
        /// transaction created in this class; CheckConnessione reopens it if it has been closed.
        /// </summary>
        private SQLiteConnection Connection { get; set; }

        /// <summary>
        /// Returns the shared connection itself, not a new one, so a caller that closes or disposes
        /// it does so for every adapter here as well.
        /// </summary>
        public DbConnection GetConnection()
        {
            return Connection;
        }

        /// <summary>
        /// Set from the constructor argument; GetPreventivoIdMultiMetron and
        /// InizializzaDsPreventiviTabella take their own dataset parameter and fill that one
        /// instead of this property.
        /// </summary>
        public dsPreventivi DsPreventivi { get; set; }

        /// <summary>
        /// Each adapter is created once in the constructor and gets the shared connection in
        /// Connetti; CreaAdapter returns these same instances wrapped in a TransactAdapter rather
        /// than creating new ones.
        /// </summary>
        private cartelleTableAdapterSQLite TblAdapterCartelle { get; set; }
        private clienti_collezioniTableAdapterSQLite TblAdapterClientiCollezioni { get; set; }
        private indirizziTableAdapterSQLite TblAdapterIndirizzi { get; set; }
        private punto_venditaTableAdapterSQLite TblAdapterPuntiVendita { get; set; }
        private punto_vendita_indirizzoTableAdapterSQLite TblAdapterPuntiVenditaIndirizzi { get; set; }
        private preventivi_da_rivedereTableAdapterSQLite TblAdapterPreventiviDaRivedere { get; set; }
        private tab_auxTableAdapterSQLite TblAdapterAuxData { get; set; }
        private preventivi_bloccatiTableAdapterSQLite TblAdapterPreventiviBloccati { get; set; }
        private preventiviTableAdapterSQLite TblAdapterPreventivi { get; set; }
        private oggettiTableAdapterSQLite TblAdapterOggetti { get; set; }
        private clientiTableAdapterSQLite TblAdapterClienti { get; set; }
        private cartelle_preventiviTableAdapterSQLite TblAdapterCartellePreventivi { get; set; }
        private infodbTableAdapterSQLite TblAdapterInfoDb { get; set; }
        private preventivi_statisticheTableAdapterSQLite TblAdapterPreventiviStatistiche { get; set; }
        private clienti_da_richiamareTableAdapterSQLite TblAdapterClientiDaRichiamare { get; set; }
        private preventiviDaInviareTableAdapterSQLite TblAdapterPreventiviDaInviare { get; set; }
        private preventiviConNoteAperteTableAdapterSQLite TblAdapterPreventiviConNoteAperte { get; set; }
        private blocchiTableAdapterSQLite TblAdapterBlocchi { get; set; }
        private note_chiarimentoTableAdapterSQLite TblAdapterNoteChiarimento { get; set; }
        private allegato_notaTableAdapterSQLite TblAdapterAllegatoNota { get; set; }
        private cospedizioniTableAdapterSQLite TblAdapterCospedizioni { get; set; }
        private cospedizioni_preventiviTableAdapterSQLite TblAdapterCospedizioniPreventivi { get; set; }
        private stato_notaTableAdapterSQLite TblAdapterStatoNota { get; set; }
        private totali_preventiviTableAdapterSQLite TblAdapterTotaliPreventivi { get; set; }
        private traduzioni_tipi_totaliTableAdapterSQLite TblAdapterTraduzioniTipiTotali { get; set; }
        private tipi_totaliTableAdapterSQLite TblAdapterTipiTotali { get; set; }

        

        /// <summary>
        /// Keyed by parameter name; SetParametro uses Add, so setting the same name a second time
        /// throws an ArgumentException instead of replacing the value.
        /// </summary>
        private Dictionary<String, int> Parametri = new Dictionary<string, int>();
        /// <summary>
        /// Initialize a new instance of the TGeo Data Access
        /// </summary>
        /// <param name="connectionString">A valida Connection String for a SQLite Server</param>
        public SQLiteTgeoDataAccess(string connectionString, dsPreventivi _DsPreventivi)
        {
            this.DsPreventivi = _DsPreventivi;
            this.ConnectionString = connectionString;
            this.Connection = new SQLiteConnection(connectionString);
            // The key columns are INTEGER for SQLite, which its provider reads as Int64; the
            // program's classes hold them as int.
            this.Connection.Flags |= SQLiteConnectionFlags.UseConnectionTypes;
            // The mapping is registered before Connetti opens the connection and works together
            // with the UseConnectionTypes flag set on the line above.
            this.Connection.AddTypeMapping("INTEGER", DbType.Int32, false);
            // The adapters start with no connection; Connetti assigns it to them after the
            // connection has been opened.
            this.TblAdapterAllegatoNota = new allegato_notaTableAdapterSQLite();
            this.TblAdapterAuxData = new tab_auxTableAdapterSQLite();
            this.TblAdapterBlocchi = new blocchiTableAdapterSQLite();
            this.TblAdapterCartelle = new cartelleTableAdapterSQLite();
            this.TblAdapterCartellePreventivi = new cartelle_preventiviTableAdapterSQLite();
            this.TblAdapterClienti = new clientiTableAdapterSQLite();
            this.TblAdapterClientiCollezioni = new clienti_collezioniTableAdapterSQLite();
            this.TblAdapterClientiDaRichiamare = new clienti_da_richiamareTableAdapterSQLite();
            this.TblAdapterIndirizzi = new indirizziTableAdapterSQLite();
            this.TblAdapterInfoDb = new infodbTableAdapterSQLite();
            this.TblAdapterNoteChiarimento = new note_chiarimentoTableAdapterSQLite();
            this.TblAdapterOggetti = new oggettiTableAdapterSQLite();
            this.TblAdapterPreventivi = new preventiviTableAdapterSQLite();
            this.TblAdapterPreventiviBloccati = new preventivi_bloccatiTableAdapterSQLite();
            this.TblAdapterPreventiviDaInviare = new preventiviDaInviareTableAdapterSQLite();
            this.TblAdapterPreventiviDaRivedere = new preventivi_da_rivedereTableAdapterSQLite(); ;
            this.TblAdapterPreventiviStatistiche = new preventivi_statisticheTableAdapterSQLite();
            this.TblAdapterPuntiVendita = new punto_venditaTableAdapterSQLite();
            this.TblAdapterPuntiVenditaIndirizzi = new punto_vendita_indirizzoTableAdapterSQLite();
            this.TblAdapterStatoNota = new stato_notaTableAdapterSQLite();
            this.TblAdapterTotaliPreventivi = new totali_preventiviTableAdapterSQLite();
            this.TblAdapterTraduzioniTipiTotali = new traduzioni_tipi_totaliTableAdapterSQLite();
            this.TblAdapterTipiTotali = new tipi_totaliTableAdapterSQLite();
            this.TblAdapterPreventiviConNoteAperte = new preventiviConNoteAperteTableAdapterSQLite();
            this.TblAdapterCospedizioni = new cospedizioniTableAdapterSQLite();
            this.TblAdapterCospedizioniPreventivi = new cospedizioni_preventiviTableAdapterSQLite();
            // Must stay after all the adapter constructions, because Connetti sets the Connection
            // property of each one. Opening here means that a bad connection string or an
            // unreadable database file surfaces as an exception from the constructor.
            Connetti();
        }

        /// <summary>
        /// Returns true if connection is open, connect to server if connection is closed.
        /// </summary>
        /// <returns>True if connection is open</returns>
        public bool CheckConnessione()
        {
            // Only the Closed state triggers a reopen. A connection in any other state that is not
            // Open, for example Broken, is left as it is and the method returns false; a failed
            // Open throws rather than returning false.
            if (Connection.State == ConnectionState.Closed)
            {
                Connection.Open();
            }
            return Connection.State == ConnectionState.Open;
        }

        /// <summary>
        /// Adds a named parameter.
        /// </summary>
        public void SetParametro(string ParamName, int ParamValue)
        {
            // A duplicate name throws, because Dictionary.Add never overwrites an existing key.
            Parametri.Add(ParamName, ParamValue);
        }

        /// <summary>
        /// Open SQLite Database and initialize all TableAdapters
        /// </summary>
        private void Connetti()
        {
            // The connection is opened before being handed to the adapters, so every adapter
            // receives an already open connection.
            Connection.Open();

            TblAdapterCartelle.Connection = Connection;
            TblAdapterInfoDb.Connection = Connection;
            TblAdapterCartellePreventivi.Connection = Connection;
            TblAdapterPreventiviBloccati.Connection = Connection;
            TblAdapterOggetti.Connection = Connection;
            TblAdapterPreventivi.Connection = Connection;
            TblAdapterClienti.Connection = Connection;
            TblAdapterPreventiviStatistiche.Connection = Connection;
            TblAdapterClientiDaRichiamare.Connection = Connection;
            TblAdapterPreventiviDaInviare.Connection = Connection;
            TblAdapterIndirizzi.Connection = Connection;
            TblAdapterPuntiVendita.Connection = Connection;
            TblAdapterPuntiVenditaIndirizzi.Connection = Connection;        
            // Subscribed once, here, so that each customer row inserted through the clienti
            // adapter receives its database id from OnClientiAdapterRowUpdated.
            TblAdapterClienti.ClientiDataAdapter.RowUpdated += OnClientiAdapterRowUpdated;

            TblAdapterClientiCollezioni.Connection = Connection;
            TblAdapterBlocchi.Connection = Connection;
            TblAdapterAuxData.Connection = Connection;
            TblAdapterPreventiviDaRivedere.Connection = Connection;
            TblAdapterNoteChiarimento.Connection = Connection;
            TblAdapterAllegatoNota.Connection = Connection;
            TblAdapterStatoNota.Connection = Connection;
            TblAdapterTotaliPreventivi.Connection = Connection;
            TblAdapterTraduzioniTipiTotali.Connection = Connection;
            TblAdapterTipiTotali.Connection = Connection;
            TblAdapterPreventiviConNoteAperte.Connection = Connection;
            TblAdapterCospedizioni.Connection = Connection;
            TblAdapterCospedizioniPreventivi.Connection = Connection;
        }

        /// <summary>
        /// After a customer insert, reads the new row id and stores it in the row.
        /// </summary>
        private void OnClientiAdapterRowUpdated(object sender, RowUpdatedEventArgs e)
        {
            // Updates and deletes pass through untouched; only inserted rows need the generated id
            // copied back.
            if (e.StatementType == StatementType.Insert)
            {
                // If the query fails, the error propagates and no id is written into the row.
                int NuovoClienteId = -1;
                try
                {
                    // last_insert_rowid is tracked per connection, and since all adapters share
                    // this one connection it returns the id of the customer just inserted. The
                    // command joins the clienti adapter's active transaction so it runs inside the
                    // same transaction as the insert; a transaction of another type becomes null
                    // through the as cast.
                    using (SQLiteCommand Cmd = new SQLiteCommand("SELECT last_insert_rowid()", Connection, TblAdapterClienti.ActiveTransaction as SQLiteTransaction))
                    {
                        NuovoClienteId = Convert.ToInt32(Cmd.ExecuteScalar());
                    }
                }
                catch
                {
                    throw;
                }
                // Writing the id and then calling AcceptChanges marks the row Unchanged, so the id
                // assignment is not treated as a pending modification on a later Update.
                e.Row["cliente_id"] = NuovoClienteId;
                e.Row.AcceptChanges();
            }
        }

        /// <summary>
        /// Implements ITGeoDataAccess.InizializzaDsPreventiviTabella
        /// </summary>
        public void InizializzaDsPreventiviTabella(int idCartella, dsPreventivi DSPreventivi)
        {
            // Both adapters are wrapped with no outer transaction and unwrapped in reverse order
            // when the using blocks end. The estimates are filtered by folder id, but the
            // blocked-estimates table is filled in full with no filter.
            using (CreaAdapter(Library.TipoAdapter.TblAdapterPreventivi, null))
            {
                using (CreaAdapter(Library.TipoAdapter.TblAdapterPreventiviBloccati, null))
                {
                    TblAdapterPreventivi.FillByIdCartella(DSPreventivi.preventivi, idCartella);
                    TblAdapterPreventiviBloccati.Fill(DSPreventivi.preventivi_bloccati);
                }
            }
        }

        /// <summary>
        /// Implements ITGeoDataAccess.TblAdapterClientiDaRichiamareFill
        /// </summary>
        public void TblAdapterClientiDaRichiamareFill(dsPreventivi.clienti_da_richiamareDataTable clienti_da_richiamare, DateTime data_richiamo, DateTime data_richiamo2)
        {
            // Both dates go unchanged to the adapter's query, which defines how they bound the
            // recall list.
            TblAdapterClientiDaRichiamare.Fill(clienti_da_richiamare, data_richiamo, data_richiamo2);
        }

        /// <summary>
        /// Implements ITGeoDataAccess.TblAdapterCartelleInsert
        /// </summary>
        public void TblAdapterCartelleInsert(int? cartella_padreid, string postazione_id, string nome, string descrizione, bool? sistema, int? sistemaordine)
        {
            // Starts its own transaction with no outer one and binds the folder adapter to it for
            // the duration of the insert.
            using (IxteriaDbAutoTransaction Tran = new IxteriaDbAutoTransaction(Connection, null))
            {
                using (TransactAdapter Ta = new TransactAdapter(TblAdapterCartelle, Tran))
                {
                    try
                    {
                        TblAdapterCartelle.Insert(cartella_padreid, postazione_id, nome, descrizione, sistema, sistemaordine);
                        // Commit runs only if Insert returned; on an exception the commit is
                        // skipped and the exception is rethrown from the catch below.
                        Tran.Commit();
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
            }
        }

        /// <summary>
        /// Implements ITGeoDataAccess.GetPreventivoIdMultiMetron
        /// </summary>
        public string GetPreventivoIdMultiMetron(dsPreventivi DsPreventivi, Ambiente amb, bool useGUIDAsPrimaryKey, System.Data.Common.DbTransaction transaction)
        {
            // Returns either a GUID string or an id of the form year_user_number. The empty string
            // means the generated number was already in use, or the duplicate check failed, and
            // the caller has to try again.
            int NuovoIdPrevDb;
            StringBuilder Sb = new StringBuilder();
            if (useGUIDAsPrimaryKey)
            {
                // The GUID path touches no table and ignores the transaction argument; the id is
                // the GUID's default text form.
                Guid NewGuid = Guid.NewGuid();
                Sb.Append(NewGuid);
            }
            else
            {
                // A transaction of another provider becomes null through the as cast, so the auto
                // transaction receives no outer transaction in that case.
                using (IxteriaDbAutoTransaction Tran = new IxteriaDbAutoTransaction(Connection, transaction as SQLiteTransaction))
                {
                    // The infodb and preventivi adapters are bound to the same transaction, so the
                    // increment, the re-read of the counter and the duplicate count all see one
                    // consistent state.
                    using (TransactAdapter Ta = new TransactAdapter(TblAdapterInfoDb, Tran))
                    {
                        using (TransactAdapter Ta2 = new TransactAdapter(TblAdapterPreventivi, Tran))
                        {
                            // The increment has to touch exactly one infodb row. Zero or several
                            // rows throw here, before either Commit is reached.
                            if (TblAdapterInfoDb.IncPrevId() != 1)
                            {
                                throw new Exception("Aggiornati più di un record in infodb");
                            }
                            // Re-reading infodb after the increment, inside the same transaction,
                            // yields the new counter value; reading row 0 relies on the check
                            // above having found exactly one row.
                            TblAdapterInfoDb.Fill(DsPreventivi.infodb);

                            NuovoIdPrevDb = DsPreventivi.infodb[0].preventivo_id;
                            // Example: with counter 42 and license user U, the id becomes
                            // Y_U_00042, where Y is the current year. The same license user is
                            // also passed to the duplicate count below.
                            Sb.AppendFormat("{0}_{1}_", DateTime.Now.Year, amb.Metron.ParseLicenseUser());
                            // Zero padding reaches a width of 5 digits: 7 becomes 00007 and 12345
                            // stays as it is. A counter with more than 5 digits gets no padding
                            // and is appended in full.
                            int zeri = Math.Max(0, 5 - NuovoIdPrevDb.ToString().Length);
                            Sb.Append('0', zeri);
                            Sb.Append(NuovoIdPrevDb);

                            try
                            {
                                // Convert.ToInt32 turns a null count into 0, so a null result is
                                // taken as no duplicate.
                                if (Convert.ToInt32(TblAdapterPreventivi.CountQuery(Sb.ToString(), amb.Metron.ParseLicenseUser())) > 0)
                                {
                                    // When the number is already taken, the increment is committed,
                                    // so the next call tries a new number.
                                    Tran.Commit();
                                    return string.Empty;
                                }
                            }
                            catch
                            {
                                // Any failure of the duplicate check is reported as an empty
                                // string, with no commit.
                                return string.Empty;
                            }
                            // The number passed the duplicate check, so it is committed with the
                            // counter increment.
                            Tran.Commit();
                        }
                    }
                }
            }

            // Reached for the GUID path and for a counter id that passed the duplicate check.
            return Sb.ToString();
        }

        /// <summary>
        /// Implements ITGeoDataAccess.TblAdapterCartelleFill
        /// </summary>
        public void TblAdapterCartelleFill(dsPreventivi.cartelleDataTable cartelle)
        {
            TblAdapterCartelle.Fill(cartelle);
        }

        /// <summary>
        /// Implements ITGeoDataAccess.TblAdapterCartelleUpdate
        /// </summary>
        public void TblAdapterCartelleUpdate(dsPreventivi.cartelleDataTable cartelle)
        {
            TblAdapterCartelle.Update(cartelle);
        }

        /// <summary>
        /// Implements ITGeoDataAccess.TblAdapterCartelleGetData
        /// </summary>
        public dsPreventivi.cartelleDataTable TblAdapterCartelleGetData()
        {
            return TblAdapterCartelle.GetData();
        }

        /// <summary>
        /// Implements ITGeoDataAccess.TblAdapterClientiCollezioniFillByClienteId
        /// </summary>
        public void TblAdapterClientiCollezioniFillByClienteId(dsPreventivi.clienti_collezioniDataTable _clientiCollezioni, int cliente_id)
        {
            TblAdapterClientiCollezioni.FillByClienteId(_clientiCollezioni, cliente_id);
        }

        /// <summary>
        /// Implements ITGeoDataAccess.CreaClientiMatch
        /// </summary>
        public RallaTec.TGeo.DataLibrary.Utils.IClientiMatch CreaClientiMatch(DbTransaction tran)
        {
            // The transaction argument is not passed on; the matcher receives only the shared
            // connection.
            return new ClientiMatchSQLite(Connection);
        }

        /// <summary>
        /// Implements ITGeoDataAccess.CreaCommand
        /// </summary>
        public DbCommand CreaCommand(string query, DbTransaction transaction)
        {
            // A non-SQLite transaction turns into null through the as cast, and the command then
            // has no transaction.
            return new SQLiteCommand(query, Connection, transaction as SQLiteTransaction);
        }

        /// <summary>
        /// Implements ITGeoDataAccess.CreaParameter
        /// </summary>
        public DbParameter CreaParameter(string parameterName, object value)
        {
            return new SQLiteParameter(parameterName, value);
        }

        /// <summary>
        /// Implements ITGeoDataAccess.CreaAdapter
        /// </summary>
        public TransactAdapter CreaAdapter(Library.TipoAdapter tipo, DbTransaction tran)
        {

            // Any TipoAdapter value not listed in the switch leaves ta null, and that null is
            // passed on to TransactAdapter as it is.
            ITransactionalAdapter ta = null;

            switch (tipo)
            {
                case Library.TipoAdapter.TblAdapterCartelle:
                    ta = TblAdapterCartelle;
                    break;

                case Library.TipoAdapter.TblAdapterInfoDb:
                    ta = TblAdapterInfoDb;
                    break;

                case Library.TipoAdapter.TblAdapterCartellePreventivi:
                    ta = TblAdapterCartellePreventivi;
                    break;

                case Library.TipoAdapter.TblAdapterPreventiviBloccati:
                    ta = TblAdapterPreventiviBloccati;
                    break;

                case Library.TipoAdapter.TblAdapterOggetti:
                    ta = TblAdapterOggetti;
                    break;

                case Library.TipoAdapter.TblAdapterPreventivi:
                    ta = TblAdapterPreventivi;
                    break;

                case Library.TipoAdapter.TblAdapterClienti:
                    ta = TblAdapterClienti;
                    break;

                case Library.TipoAdapter.TblAdapterPreventiviStatistiche:
                    ta = TblAdapterPreventiviStatistiche;
                    break;

                case Library.TipoAdapter.TblAdapterIndirizzi:
                    ta = TblAdapterIndirizzi;
                    break;

                case Library.TipoAdapter.TblAdapterPuntiVendita:
                    ta = TblAdapterPuntiVendita;
                    break;

                case Library.TipoAdapter.TblAdapterPuntiVenditaIndirizzi:
                    ta = TblAdapterPuntiVenditaIndirizzi;
                    break;

                case Library.TipoAdapter.TblAdapterClientiCollezioni:
                    ta = TblAdapterClientiCollezioni;
                    break;

                case Library.TipoAdapter.TblAdapterBlocchi:
                    ta = TblAdapterBlocchi;
                    break;

                case Library.TipoAdapter.TblAdapterAuxData:
                    ta = TblAdapterAuxData;
                    break;

                case Library.TipoAdapter.TblAdapterPreventiviDaRivedere:
                    ta = TblAdapterPreventiviDaRivedere;
                    break;

                case Library.TipoAdapter.TblAdapterNoteChiarimento:
                    ta = TblAdapterNoteChiarimento;
                    break;

                case Library.TipoAdapter.TblAdapterAllegatoNota:
                    ta = TblAdapterAllegatoNota;
                    break;

                case Library.TipoAdapter.TblAdapterStatoNota:
                    ta = TblAdapterStatoNota;
                    break;

                case Library.TipoAdapter.TblAdapterTotaliPreventivi:
                    ta = TblAdapterTotaliPreventivi;
                    break;

                case Library.TipoAdapter.TblAdapterTraduzioniTipiTotali:
                    ta = TblAdapterTraduzioniTipiTotali;
                    break;

                case Library.TipoAdapter.TblAdapterTipiTotali:
                    ta = TblAdapterTipiTotali;
                    break;

                case Library.TipoAdapter.TblAdapterCospedizioni:
                    ta = TblAdapterCospedizioni;
                    break;

                case Library.TipoAdapter.TblAdapterCospedizioniPreventivi:
                    ta = TblAdapterCospedizioniPreventivi;
                    break;
            }
            // The wrapper holds one of the shared adapter instances. Callers in this class dispose
            // it with a using block once they have finished with the adapter.
            return new TransactAdapter(ta, tran);
        }

        /// <summary>
        /// Implements ITGeoDataAccess.CreaNewAdapter
        /// </summary>
        public DbDataAdapter CreaNewAdapter(DbCommand command)
        {
            // A command that is not an SQLiteCommand becomes null through the as cast before it is
            // passed to the data adapter.
            return new SQLiteDataAdapter(command as SQLiteCommand);
        }

        /// <summary>
        /// Implements ITGeoDataAccess.CreateCommandBuilder
        /// </summary>
        public DbCommandBuilder CreateCommandBuilder()
        {
            // The builder is returned with no data adapter attached; a caller must set its
            // DataAdapter before it can generate commands.
            return new SQLiteCommandBuilder();
        }

        /// <summary>
        /// Implements ITGeoDataAccess.CreaWebReplicationManager
        /// </summary>
        public IWebReplicationManager CreaWebReplicationManager()
        {
            return new WebReplicationManagerSQLite(Connection);
        }

        /// <summary>
        /// Implements ITGeoDataAccess.CreaTransaction
        /// </summary>
        public IxteriaDbAutoTransaction CreaTransaction(DbTransaction outerTran)
        {
            // The outer transaction is passed through unchanged, so nesting is decided by
            // IxteriaDbAutoTransaction.
            return new IxteriaDbAutoTransaction(Connection, outerTran);
        }

        /// <summary>
        /// Implements ITGeoDataAccess.CreaCartelleManager
        /// </summary>
        public RallaTec.TGeo.DataLibrary.Utils.ICartelleManager CreaCartelleManager()
        {
            return new CartelleManagerSQLite(Connection);
        }

        /// <summary>
        /// Implements ITGeoDataAccess.CountTotaliCospedizione
        /// </summary>
        public void CountTotaliCospedizione(PreventivoKey pk, ref Cospedizione c, DbTransaction dbtran)
        {
            // The catch below swallows every error. If the first count succeeds and the second
            // fails, Totale is updated while TotaleAmbiente keeps its previous value.
            try
            {
                // Uses the caller's transaction when it is an SQLiteTransaction, otherwise the
                // cospedizioni adapter's active one, so the counts see rows that are not yet
                // committed in that transaction.
                SQLiteTransaction tran = dbtran as SQLiteTransaction;
                if (tran == null)
                {
                    tran = TblAdapterCospedizioni.ActiveTransaction as SQLiteTransaction;
                }

                // The ? placeholders are bound by position in the order the parameters are added,
                // so the names given to them do not matter. This query binds the Guid value
                // itself, while the second query binds its string form.
                using (SQLiteCommand Cmd = new SQLiteCommand("SELECT COUNT(*) FROM cospedizioni_preventivi WHERE guid_cospedizione = ?", Connection, tran))
                {
                    Cmd.Parameters.AddWithValue("guid", c.Guid);
                    c.Totale = Convert.ToInt32(Cmd.ExecuteScalar());
                }

                // Counts only the linked estimates whose owner matches the owner of the estimate
                // identified by pk. If that estimate does not exist, the subquery yields NULL, the
                // comparison matches no row and TotaleAmbiente becomes 0.
                using (SQLiteCommand Cmd = new SQLiteCommand("SELECT COUNT(*) FROM cospedizioni_preventivi co " +
                                                                                "INNER JOIN preventivi p ON p.preventivo_id = co.preventivo_id " +
                                                                                "AND p.postazione_id = co.postazione_id " +
                                                                            "WHERE co.guid_cospedizione = ? " +
                                                                               "AND p.owner = " +
                                                                               "(SELECT owner FROM preventivi where preventivo_id = ? AND postazione_id = ? LIMIT 1)", Connection, tran))
                {
                    Cmd.Parameters.AddWithValue("@guid", c.Guid.ToString());
                    Cmd.Parameters.AddWithValue("@preventivo_id", pk.PreventivoId);
                    Cmd.Parameters.AddWithValue("@postazione_id", pk.PostazioneId);

                    c.TotaleAmbiente = Convert.ToInt32(Cmd.ExecuteScalar());
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Implements ITGeoDataAccess.OggettoEsporta
        /// </summary>
        public Oggetto OggettoEsporta(string folderPathName, int oggettoId, DbTransaction _transaction)
        {
            Oggetto Obj = null;
            // Uses the caller's transaction when it is an SQLiteTransaction, otherwise the oggetti
            // adapter's active transaction, so that both the blob read and the metadata read run
            // under that transaction.
            SQLiteTransaction tran = _transaction as SQLiteTransaction;
            if (tran == null)
            {
                tran = TblAdapterOggetti.ActiveTransaction as SQLiteTransaction;
            }

            using (TransactAdapter Ta = new TransactAdapter(TblAdapterOggetti, tran))
            {
                using (OggettoBlobStreamNew OggBlob = new OggettoBlobStreamNew(this, oggettoId, tran))
                {
                    // A missing object returns null before any file is created.
                    if (OggBlob.OggettoExists == false)
                    {
                        return null;
                    }

                    // The blob is copied in chunks of 1 MiB (1048576 bytes), so a large object is
                    // never held in memory all at once.
                    byte[] buffer = new byte[1048576];
                    Stream us = OggBlob;

                    // Compressed objects are read through a GZip decompression stream, so the file
                    // written to disk holds the decompressed bytes.
                    if (OggBlob.OggettoCompresso)
                    {
                        us = new System.IO.Compression.GZipStream(OggBlob, System.IO.Compression.CompressionMode.Decompress);
                    }

                    // The path argument is opened as the file itself, and FileMode.Create
                    // overwrites any existing file at that path.
                    using (FileStream fs = new FileStream(folderPathName, FileMode.Create, FileAccess.Write, FileShare.None))
                    {
                        int bytesRead = 0;

                        // Read returning 0 marks the end of the stream; a shorter positive read is
                        // still written, and the loop goes on until that 0 comes back.
                        do
                        {
                            bytesRead = us.Read(buffer, 0, buffer.Length);

                            if (bytesRead > 0)
                            {
                                fs.Write(buffer, 0, bytesRead);
                            }
                        } while (bytesRead > 0);

                        fs.Flush();
                        fs.Close();
                        us.Close();
                        // Only the decompression wrapper is disposed here; the blob stream itself
                        // is disposed by its own using block.
                        if (us != OggBlob)
                        {
                            us.Dispose();
                        }

                        us = null;
                    }                

                    // The metadata is read without the blob. Anything other than exactly one row
                    // throws, even though the file has already been written at that point.
                    using (dsPreventivi.oggettiDataTable OggTable = TblAdapterOggetti.GetDataByOggettoIDNoBlob(oggettoId))
                    {
                        if (OggTable.Rows.Count == 1)
                        {
                            Obj = Library.CreateOggettoFromRow(OggTable[0], true);
                            // The returned object points to the exported file on disk.
                            Obj.sFileNome = folderPathName;
                        }
                        else
                        {
                            throw new ArgumentException(RallaTec.TGeo.DataLibrary.Utils.Translate.TranslateManager.Traduci("Oggetto non trovato nel database."));
                        }
                    }
                }
            }

            return Obj;
        }

        /// <summary>
        /// Implements ITGeoDataAccess.TblAdapterClientiCollezioniCountQuery
        /// </summary>
        public int? TblAdapterClientiCollezioniCountQuery()
        {
            // Returns null without running any query.
            return null;
        }

        /// <summary>
        /// Implements ITGeoDataAccess.TblAdapterIndirizziClearBeforeFill
        /// </summary>
        public void TblAdapterIndirizziClearBeforeFill(bool value)
        {
            // ClearBeforeFill is set on the shared adapter instance, so the setting stays in force
            // for every later fill of addresses, whichever caller makes it.
            TblAdapterIndirizzi.ClearBeforeFill = value;
        }

        /// <summary>
        /// Implements ITGeoDataAccess.TblAdapterIndirizziFillByClienteId
        /// </summary>
        public void TblAdapterIndirizziFillByClienteId(dsPreventivi.indirizziDataTable _indirizziCliente, int cliente_id)
        {
            TblAdapterIndirizzi.FillByClienteId(_indirizziCliente, cliente_id);
        }

        /// <summary>
        /// Implements ITGeoDataAccess.TblAdapterIndirizziFill
        /// </summary>
        public void TblAdapterIndirizziFill(dsPreventivi.indirizziDataTable indirizzi)
        {
            TblAdapterIndirizzi.Fill(indirizzi);
        }

        /// <summary>
        /// Implements ITGeoDataAccess.TblAdapterPuntiVenditaClearBeforeFill
        /// </summary>
        public void TblAdapterPuntiVenditaClearBeforeFill(bool value)
        {
            TblAdapterPuntiVendita.ClearBeforeFill = value;
        }

        /// <summary>
        /// Implements ITGeoDataAccess.TblAdapterPuntiVenditaFillByClienteId
        /// </summary>
        public void TblAdapterPuntiVenditaFillByClienteId(dsPreventivi.punto_venditaDataTable _puntiVenditaCliente, int cliente_id)
        {
            TblAdapterPuntiVendita.FillByClienteId(_puntiVenditaCliente, cliente_id);
        }

        /// <summary>
        /// Implements ITGeoDataAccess.TblAdapterPuntiVenditaIndirizziFillByClienteId
        /// </summary>
        public void TblAdapterPuntiVenditaIndirizziFillByClienteId(dsPreventivi.punto_vendita_indirizzoDataTable _puntiVenditaClienteIndirizzo, int cliente_id)
        {
            TblAdapterPuntiVenditaIndirizzi.FillByClienteId(_puntiVenditaClienteIndirizzo, cliente_id);
        }

        /// <summary>
        /// Implements ITGeoDataAccess.TblAdapterAuxDataCountQuery
        /// </summary>
        public int? TblAdapterAuxDataCountQuery()
        {
            return TblAdapterAuxData.CountQuery();
        }

        /// <summary>
        /// Implements ITGeoDataAccess.TblAdapterPreventiviBloccatiFill
        /// </summary>
        public void TblAdapterPreventiviBloccatiFill(dsPreventivi.preventivi_bloccatiDataTable preventivi_bloccati)
        {
            TblAdapterPreventiviBloccati.Fill(preventivi_bloccati);
        }

        /// <summary>
        /// Implements ITGeoDataAccess.TblAdapterPreventiviBloccatiCount
        /// </summary>
        public int TblAdapterPreventiviBloccatiCount()
        {
            // Loads the whole blocked-estimates table just to count its rows.
            return TblAdapterPreventiviBloccati.GetData().Count;
        }

        /// <summary>
        /// Implements ITGeoDataAccess.TblAdapterClientiFillByProgetto
        /// </summary>
        public void TblAdapterClientiFillByProgetto(dsPreventivi.clientiDataTable clienti)
        {
            TblAdapterClienti.FillByProgetto(clienti);
        }

        /// <summary>
        /// Implements ITGeoDataAccess.TblAdapterClientiFill
        /// </summary>
        public void TblAdapterClientiFill(dsPreventivi.clientiDataTable clienti)
        {
            TblAdapterClienti.Fill(clienti);
        }

        /// <summary>
        /// Implements ITGeoDataAccess.TblAdapterClientiUpdate
        /// </summary>
        public void TblAdapterClientiUpdate(dsPreventivi.clientiDataTable clienti)
        {
            // New rows saved through this overload or the single-row one below get their
            // cliente_id from OnClientiAdapterRowUpdated.
            TblAdapterClienti.Update(clienti);
        }

        /// <summary>
        /// Implements ITGeoDataAccess.TblAdapterClientiUpdate
        /// </summary>
        public void TblAdapterClientiUpdate(dsPreventivi.clientiRow clienti)
        {
            // Saves just the given row through the same customer adapter, so the RowUpdated
            // handler applies to it as well.
            TblAdapterClienti.Update(clienti);
        }

        /// <summary>
        /// Implements ITGeoDataAccess.TblAdapterClientiGetDataByCodice
        /// </summary>
        public dsPreventivi.clientiDataTable TblAdapterClientiGetDataByCodice(string cliente_codice)
        {
            return TblAdapterClienti.GetDataByCodice(cliente_codice);
        }

        /// <summary>
        /// Implements ITGeoDataAccess.TblAdapterClientiFillByClienteId
        /// </summary>
        public void TblAdapterClientiFillByClienteId(dsPreventivi.clientiDataTable clienti, int clienteId)
        {
            TblAdapterClienti.FillByClienteId(clienti, clienteId);
        }

        /// <summary>
        /// Implements ITGeoDataAccess.TblAdapterClientiFillByClientiCollezioni
        /// </summary>
        public void TblAdapterClientiFillByClientiCollezioni(dsPreventivi.clientiDataTable retVal, string collezioneSceltacodice, string ambienteSceltoNomeVisibile)
        {
            TblAdapterClienti.FillByClientiCollezioni(retVal, collezioneSceltacodice, ambienteSceltoNomeVisibile);
        }

        /// <summary>
        /// Implements ITGeoDataAccess.TblAdapterClientiGetDataByNomeAmbiente
        /// </summary>
        public dsPreventivi.clientiDataTable TblAdapterClientiGetDataByNomeAmbiente(string ambienteSceltoNomeVisibile)
        {
            return TblAdapterClienti.GetDataByNomeAmbiente(ambienteSceltoNomeVisibile);
        }

        /// <summary>
        /// Implements ITGeoDataAccess.TblAdapterClientiGetDataByAmbienteNull
        /// </summary>
        public dsPreventivi.clientiDataTable TblAdapterClientiGetDataByAmbienteNull()
        {
            return TblAdapterClienti.GetDataByAmbienteNull();
        }

        /// <summary>
        /// Implements ITGeoDataAccess.TblAdapterClientiGetDataByClienteId
        /// </summary>
        public dsPreventivi.clientiDataTable TblAdapterClientiGetDataByClienteId(int cliente_id)
        {
            return TblAdapterClienti.GetDataByClienteId(cliente_id);
        }

        /// <summary>
        /// Implements ITGeoDataAccess.TblAdapterClientiFillByPrevId
        /// </summary>
        public void TblAdapterClientiFillByPrevId(dsPreventivi.clientiDataTable cl, string preventivo_id, string postazione_id)
        {
            // The estimate id and the workstation id together identify a single estimate, the same
            // pair that the blocks fill and the joins in CountTotaliCospedizione use.
            TblAdapterClienti.FillByPrevId(cl, preventivo_id, postazione_id);
        }

        /// <summary>
        /// Implements ITGeoDataAccess.TblAdapterClientiGetData
        /// </summary>
        public dsPreventivi.clientiDataTable TblAdapterClientiGetData()
        {
            return TblAdapterClienti.GetData();
        }

        /// <summary>
        /// Implements ITGeoDataAccess.TblAdapterPreventiviConNoteAperteFill
        /// </summary>
        public void TblAdapterPreventiviConNoteAperteFill(dsPreventivi.preventiviConNoteAperteDataTable datatable)
        {
            TblAdapterPreventiviConNoteAperte.Fill(datatable);
        }

        /// <summary>
        /// Implements ITGeoDataAccess.TblAdapterInfoDbFill
        /// </summary>
        public void TblAdapterInfoDbFill(dsPreventivi.infodbDataTable infodb)
        {
            // Fills the passed table; GetPreventivoIdMultiMetron performs the same fill right
            // after each counter increment.
            TblAdapterInfoDb.Fill(infodb);
        }

        /// <summary>
        /// Implements ITGeoDataAccess.TblAdapterInfoDbUpdatePreventivoId
        /// </summary>
        public void TblAdapterInfoDbUpdatePreventivoId(int serverPrevId)
        {
            // The value goes to the infodb adapter's UpdatePreventivoId; the preventivo_id column
            // of infodb is the counter that GetPreventivoIdMultiMetron increments and reads.
            TblAdapterInfoDb.UpdatePreventivoId(serverPrevId);
        }

        /// <summary>
        /// Implements ITGeoDataAccess.TblAdapterInfoDbGetData
        /// </summary>
        public dsPreventivi.infodbDataTable TblAdapterInfoDbGetData()
        {
            return TblAdapterInfoDb.GetData();
        }

        /// <summary>
        /// Implements ITGeoDataAccess.TblAdapterInfoDbUpdateDataBackupQuery
        /// </summary>
        public void TblAdapterInfoDbUpdateDataBackupQuery(DateTime data)
        {
            TblAdapterInfoDb.UpdateDataBackupQuery(data);
        }

        /// <summary>
        /// Implements ITGeoDataAccess.TblAdapterInfoDbUpdateDataAggOrdiniQuery
        /// </summary>
        public void TblAdapterInfoDbUpdateDataAggOrdiniQuery(DateTime Today)
        {
            TblAdapterInfoDb.UpdateDataAggOrdiniQuery(Today);
        }

        /// <summary>
        /// Passes the date to the infodb adapter, in the same way as the other infodb update
        /// methods beside it.
        /// </summary>
        public void TblAdapterInfoDbUpdateDataAggQuery(DateTime Today)
        {
            TblAdapterInfoDb.UpdateDataAggQuery(Today);
        }

        /// <summary>
        /// Implements ITGeoDataAccess.TblAdapterPreventiviStatisticheFill
        /// </summary>
        public void TblAdapterPreventiviStatisticheFill(dsPreventivi.preventivi_statisticheDataTable preventivi_statistiche)
        {
            TblAdapterPreventiviStatistiche.Fill(preventivi_statistiche);
        }

        /// <summary>
        /// Implements ITGeoDataAccess.TblAdapterBlocchiFillByPreventivoId
        /// </summary>
        public void TblAdapterBlocchiFillByPreventivoId(dsPreventivi.blocchiDataTable blocchi, string preventivo_id, string postazione_id)
        {
            // Takes the same estimate id and workstation id pair that identifies an estimate in
            // the customer fill by estimate.
            TblAdapterBlocchi.FillByPreventivoId(blocchi, preventivo_id, postazione_id);
        }

        /// <summary>
        /// Implements ITGeoDataAccess.TblAdapterBlocchiDeleteByIdQuery
        /// </summary>
        public void TblAdapterBlocchiDeleteByIdQuery(int idBlocco)
        {
            // Deletes by block id alone, with no estimate key.
            TblAdapterBlocchi.DeleteByIdQuery(idBlocco);
        }

        /// <summary>
        /// Implements ITGeoDataAccess.TblAdapterBlocchiInsert
        /// </summary>
        public void TblAdapterBlocchiInsert(int IDBlocco, string PreventivoID, string PostazioneID, string Codice, string Descrizione, string Livello)
        {
            // The block id comes from the caller and is not read back from the database, unlike
            // customer ids, which the RowUpdated handler fills in.
            TblAdapterBlocchi.Insert(IDBlocco, PreventivoID, PostazioneID, Codice, Descrizione, Livello);
        }

        /// <summary>
        /// Implements ITGeoDataAccess.TblAdapterNoteChiarimentoUpdateStatusQuery
        /// </summary>
        public void TblAdapterNoteChiarimentoUpdateStatusQuery(string StatoNotaChiarimento, Guid Id)
        {
            // The note is identified by its Guid, and the new status is passed as text.
            TblAdapterNoteChiarimento.UpdateStatusQuery(StatoNotaChiarimento, Id);
        }
    }
}
