/*
 * Repairs and reloads quote (preventivi) data. RestorePreventiviStatus runs a fixed sequence of
 * statements in one transaction: it gives blank-status quotes a status, moves quotes between
 * folder ids based on status and send date, and replays clients whose update_tick is null through
 * a replication manager. On databases other than SQLite it then moves sent quotes out of folder 2
 * and its subfolders. The other methods either refill typed dataset tables through table adapters
 * bound to the caller's transaction with TransactAdapter, or move data between the preventivi
 * DataTable and Preventivo objects. OleDbCommand and Dapper calls share the same Connection.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO.Compression;
using RallaTec.TGeo.DataLibrary.dsPreventiviTableAdapters;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.Objects;
using System.Diagnostics.CodeAnalysis;

namespace RallaTec.TGeo.DataLibrary.DataAccess
{
    public partial class MSSQLTgeoDataAccess : ITGeoDataAccess
    {

        #region DataBase

        /// <summary>
        /// The returned count adds the rows changed by the three OleDbCommand updates and the
        /// number of sent quotes found at the end. Rows changed by the Dapper update and the client
        /// replay are not counted.
        /// </summary>
        public int RestorePreventiviStatus(System.Data.Common.DbTransaction transaction)
        {
            int c = 0;

            // Every statement passes transact.Tran, except the Dapper update below, which passes
            // this.CurrentTransaction.
            using (IxteriaDbAutoTransaction transact = CreaTransaction(transaction))
            {
                // ExecuteNonQuery and the Dapper calls need an open connection, so a closed one is
                // opened here.
                if (Connection.State == System.Data.ConnectionState.Closed) Connection.Open();

                //aggiorna stato dei preventivi sporchi
                using (OleDbCommand comm = new OleDbCommand(@"UPDATE preventivi SET stato='Da rivedere' WHERE ((stato IS NULL) OR (stato = '')) AND progetto = 0", Connection, transact.Tran as OleDbTransaction))
                    c += comm.ExecuteNonQuery();

                // Moves non-project quotes from folder 3 to folder 2 when their status is 'Da
                // rivedere' or 'Inserito' and they have no send date or one before 2000-01-01.
                // This statement joins on both preventivo_id and postazione_id.
                Connection.Execute(@"
update cartelle_preventivi set cartella_id = 2
FROM cartelle_preventivi cp
	join preventivi p on cp.preventivo_id = p.preventivo_id and cp.postazione_id = p.postazione_id
WHERE (p.stato = 'Da rivedere' OR p.stato = 'Inserito') 
AND (p.data_invio is null or p.data_invio <'20000101')
and p.progetto = 0
and cp.cartella_id = 3
", transaction: this.CurrentTransaction);

                //trasferisce in cartella corretta i preventivi PERSI che hanno stato sbagliato
                using (OleDbCommand comm = new OleDbCommand("UPDATE cartelle_preventivi SET cartella_id = 2 WHERE cartella_id IN (SELECT cartella_id FROM cartelle WHERE nome = 'Confermati')" +
                    @" AND preventivo_id IN (SELECT preventivo_id FROM preventivi WHERE stato = 'Da rivedere' OR stato = 'Inserito')", Connection, transact.Tran as OleDbTransaction))
                    c += comm.ExecuteNonQuery();

                // Moves quotes from folder 4 to folder 3 when their status is 'Inviato' and they
                // have a send date. The match uses preventivo_id alone, so postazione_id plays no
                // part.
                using (OleDbCommand comm = new OleDbCommand(@"UPDATE cartelle_preventivi SET cartella_id = 3 WHERE cartella_id = 4 AND preventivo_id IN (SELECT preventivo_id FROM preventivi WHERE stato = 'Inviato' AND data_invio IS NOT NULL)", Connection, transact.Tran as OleDbTransaction))
                    c += comm.ExecuteNonQuery();

                //azzera in le clienti e collezioni cancellati durantel'ultimo refresh
                var lista = Connection.Query<int>("select cliente_id from clienti where update_tick is null", transaction: transact.Tran);

                // The replication manager is created only when at least one client id was found.
                // It is bound to the same transaction, and ClienteInserted is called once for each
                // id.
                if (lista.Count() > 0)
                {
                    //x se capita in una busy
                    using (ReplicationManager cReplic = CreaReplicationManager())
                    using (new TransactAdapter(cReplic, transact.Tran))
                    {
                        foreach (var clienteid in lista)
                        {
                            cReplic.ClienteInserted(clienteid);
                        }
                    }
                }
                //fine clienti e collezioni

                //rifai aggancia 2.2 preventivi a cartelle in arrivo
                if (Database.getDBType(ConnectionString) != DataConstants.dbType.SQLITE_T)
                {
                    // Folders are read in id order, so a folder is added below only if its parent
                    // was already added when the loop reaches it.
                    var cartelle = Connection.Query("select cartella_id, cartella_padreid from cartelle order by cartella_id", transaction: transact.Tran);

                    List<int> allCartelle = new List<int>();
                    // Folder 2 is the root of the set of folders searched for sent quotes.
                    allCartelle.Add(2);

                    // The IN list opens with 2, the loop appends ",id" for each descendant found,
                    // and the closing parenthesis is added after the loop.
                    var sql = @"
                        select p.preventivo_id PreventivoId, p.postazione_id PostazioneId from 
		                        preventivi p
		                        join cartelle_preventivi cp on cp.preventivo_id = p.preventivo_id and cp.postazione_id = p.postazione_id
                        where p.stato='Inviato' and p.data_invio is not null
                        and cp.cartella_id in (2
                        ";

                    foreach (var cartella in cartelle)
                    {
                        // Rows with a null parent are skipped. For example, rows (5,2) and (7,5)
                        // add 5 and then 7, which gives "in (2,5,7)". A child whose id is lower
                        // than its parent's id is reached before its parent is added, so it is not
                        // added.
                        if (cartella.cartella_padreid != null && allCartelle.Contains(cartella.cartella_padreid))
                        {
                            allCartelle.Add(cartella.cartella_id);
                            sql += "," + cartella.cartella_id.ToString();
                        }
                    }
                    sql += ")";

                    // Finds quotes with status 'Inviato' and a send date that sit in folder 2 or
                    // one of the collected subfolders.
                    var ordPersi = Connection.Query<PreventivoKey>(sql, transaction: transact.Tran);

                    // Dapper's Query buffers results by default, so counting here and looping
                    // below run the query only once.
                    c += ordPersi.Count();

                    foreach (var ordPerso in ordPersi)
                    {
                        Trace.WriteLine("RestorePreventiviStatus PrevId:" + ordPerso.PreventivoId + " PostId:" + ordPerso.PostazioneId + " ");
                        // OleDb binds the ? placeholders by position, so the anonymous object
                        // lists PreventivoId before PostazioneId to match the SQL.
                        Connection.Execute("update cartelle_preventivi set cartella_id = 3 where preventivo_id=? and postazione_id = ? ",
                                           new { ordPerso.PreventivoId, ordPerso.PostazioneId }, transaction: transact.Tran);
                    }

                }

                // Commit is reached only if every statement above completed without throwing.
                transact.Commit();
            }

            return c;
        }

        public void RefreshClientiCollezioni(System.Data.Common.DbTransaction transaction)
        {
            // TransactAdapter binds the adapter to the given transaction only for the duration of
            // the Fill.
            using (new TransactAdapter(this.TblAdapterClientiCollezioni, transaction))
            {
                TblAdapterClientiCollezioni.Fill(this.DsPreventivi.clienti_collezioni);
            }
        }

        public void RefreshStatoNota(System.Data.Common.DbTransaction transaction)
        {
            using (new TransactAdapter(this.TblAdapterStatoNota, transaction))
            {
                TblAdapterStatoNota.Fill(this.DsPreventivi.stato_nota);
            }
        }

        public void RefreshClienti(System.Data.Common.DbTransaction transaction)
        {
            using (new TransactAdapter(this.TblAdapterClienti, transaction))
            {
                // BeginLoadData turns off notifications, index maintenance and constraints while
                // the table fills, and EndLoadData turns them back on.
                DsPreventivi.clienti.BeginLoadData();
                TblAdapterClienti.Fill(this.DsPreventivi.clienti);
                DsPreventivi.clienti.EndLoadData();
            }
        }

        public Int32 GetTotalCustomers(System.Data.Common.DbTransaction transaction)
        {
            using (new TransactAdapter(this.TblAdapterClienti, transaction))
            {
                return (Int32)TblAdapterClienti.CountClienti();
            }
        }

        /// <summary>
        /// Counts all quotes, or only those whose owner equals CodiceAmbiente when it is neither
        /// null nor empty. Unlike RestorePreventiviStatus, this method neither opens the connection
        /// nor passes a transaction.
        /// </summary>
        public Int32 ContaPreventivi(string CodiceAmbiente)
        {
            using (OleDbCommand comm = new OleDbCommand(string.Empty, Connection))
            {
                string WHERE = (!string.IsNullOrEmpty(CodiceAmbiente)) ? " WHERE owner = ?" : string.Empty;

                comm.CommandText = string.Format("SELECT COUNT(*) FROM preventivi{0}", WHERE);

                if (!string.IsNullOrEmpty(CodiceAmbiente))
                {
                    // OleDb ignores the parameter name and binds by position to the single ?
                    // placeholder.
                    comm.Parameters.Add(new OleDbParameter("@ambiente", CodiceAmbiente));
                }

                return (Int32)comm.ExecuteScalar();
            }
        }


        #endregion
        #region DB - GUI

        /// <summary>
        /// Leaves the table empty when no quote matches. Otherwise it holds one row, and
        /// AcceptChanges marks that row Unchanged so a later update does not treat it as new.
        /// </summary>
        public void TblAdapterPreventiviFillByPrevId(dsPreventivi.preventiviDataTable t, string sId, string sPostazioneId)
        {
            t.Rows.Clear();

            Preventivo prevToMap = CreatePreventivoFromPrevId(sId, sPostazioneId, this.CurrentTransaction);

            if (prevToMap != null)
            {
                DataRow row = t.NewRow();
                DBConversion.FillDataRowDaClasse(prevToMap, ref row);
                t.Rows.Add(row);
                t.AcceptChanges();
            }
        }

        /// <summary>
        /// Saves the row as an upsert: if a quote with the same id and postazione exists it is
        /// modified, otherwise it is created.
        /// </summary>
        public void TblAdapterPreventiviUpdate(DataRow r)
        {
            Preventivo prev = DBConversion.CreatePreventivoFromRow(r as dsPreventivi.preventiviRow);

            if (CreatePreventivoFromPrevId(prev.sId, prev.sPostazioneId, this.CurrentTransaction) != null)
                ModificaPreventivo(prev);
            else CreaNuovoPreventivo(prev);
        }

        public Int32 TblAdapterPreventiviCountQuery(string PreventivoId, string PostazioneId)
        {
            return Convert.ToInt32(TblAdapterPreventivi.CountQuery(PreventivoId, PostazioneId));
        }

      

        /// <summary>
        /// The rest of this region passes its arguments straight to the generated preventivi table
        /// adapter.
        /// </summary>
        public void TblAdapterPreventiviFillByOrdineID(dsPreventivi.preventiviDataTable dt, string rimanente)
        {
            TblAdapterPreventivi.FillByOrdineID(dt, rimanente);
        }

        public void TblAdapterPreventiviFillByDataInvioAnte(dsPreventivi.preventiviDataTable preventiviAnterioriA, DateTime? Value)
        {
            TblAdapterPreventivi.FillByDataInvioAnte(preventiviAnterioriA, Value);
        }

        /// <summary>
        /// Returns keys of sent non-project quotes whose send date is after 2000-01-01 and before
        /// data, and whose insertion date is earlier than their send date.
        /// </summary>
        public IEnumerable<PreventivoKey> GetPreventiviInviatiPrimaDi(DateTime data)
        {
            return Connection.Query<PreventivoKey>(
                @"select preventivo_id PreventivoId, postazione_id PostazioneId from preventivi where stato ='Inviato' 
						and data_invio is not null and data_invio>'20000101' and data_invio < ? and progetto =0 and data_inserimento < data_invio ",
                new { data }, transaction: this.CurrentTransaction);
        }


        public void TblAdapterPreventiviFillByProgetto(dsPreventivi.preventiviDataTable fratelli, string progetto_preventivo_id, string progetto_postazione_id)
        {
            TblAdapterPreventivi.FillByProgetto(fratelli, progetto_preventivo_id, progetto_postazione_id);
        }

        public int? TblAdapterPreventiviCountProjectsQuery()
        {
            return TblAdapterPreventivi.CountProjectsQuery();
        }

        public int TblAdapterPreventiviUpdateEstimateDateSent(DateTime? dData, string sId, string sPostazioneId)
        {
            return TblAdapterPreventivi.UpdateEstimateDateSent(dData, sId, sPostazioneId);
        }

        private string GetQueryOggetti(bool conBlob)
        {
            // ISNULL gives defaults ('' or 0) for nullable columns. forza_invio, nascosto and
            // checksum are selected without defaults.
            string SQL = @"SELECT oggetto_id, preventivo_id, postazione_id, isnull(tipo, '') tipo, nome 
            , isnull(compresso, 0) compresso, 
            isnull(anteprima, 0) anteprima, isnull(nome_invio, '') nome_invio, isnull(da_metron, 0) da_metron
            , isnull(descrizione, '') descrizione, forza_invio 
            , nascosto , checksum , isnull(versione, 0) versione ";
            // The blob column is selected only when conBlob is true.
            if (conBlob)
                SQL += ", blob";

            // The text ends at FROM oggetti with a trailing space and no filter, so further
            // clauses can be appended.
            SQL += " FROM oggetti ";

            return SQL;
        }


        #endregion


    }
}
