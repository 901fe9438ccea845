using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using RallaTec.TGeo.DataLibrary.DataAccess;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo.DataLibrary.Data
{
    /// <summary>
    /// Replica versions of the local database: each customer, quote and aux row carries the
    /// database that created and last updated it (creation_db, update_db) and the tick of that
    /// database at the time (creation_tick, update_tick); infodb holds this database's guid
    /// (db_guid) and its next tick (tick_count). UploadChanges copies customers and quotes into
    /// another database.
    /// </summary>
    public class ReplicationManager : ITransactionalAdapter, IDisposable
    {
        /// <summary>
        /// Attachments above this size are left out by UploadChanges when asked to.
        /// </summary>
        public const long DimensioneAllegatoGrosso = 10L * 1024 * 1024;

        private readonly ITGeoDataAccess _tgeoDA;
        private DbTransaction currentTran;
        private readonly List<string> _messaggi = new List<string>();

        #region eventi
        public event EventHandler<ReplicationStartEventArgs> ReplicationStarted;
        public event EventHandler<ClientiInsertEventArgs> ClientiPreInsert;
        public event EventHandler<ClienteReplicateQueryEventArgs> ClienteMatching;
        public event EventHandler<ClienteReplicateQueryEventArgs> ClienteReplicated;
        public event EventHandler<PreventiviInsertEventArgs> PreventiviPreInsert;
        public event EventHandler<PrevReplicateQueryEventArgs> PreventiviReplicated;
        #endregion

        public ReplicationManager(ITGeoDataAccess tgeoDA)
        {
            if (tgeoDA == null) throw new ArgumentNullException("tgeoDA");
            _tgeoDA = tgeoDA;
        }

        public void Dispose()
        {
            // This only detaches. The enlisted transaction is neither rolled back nor disposed;
            // its owner still has it.
            currentTran = null;
        }

        #region Transaction
        public DbTransaction ActiveTransaction
        {
            get { return currentTran; }
        }

        /// <summary>
        /// Passing null (or nothing) detaches; the commands then join the data access's own
        /// current transaction, if any.
        /// </summary>
        public void EnlistTransaction(DbTransaction transaction = null)
        {
            currentTran = transaction;
        }

        private DbCommand Comando(string query, params object[] valori)
        {
            // An enlisted transaction takes precedence over the one the data access currently
            // holds.
            DbCommand com = _tgeoDA.CreaCommand(query, currentTran ?? _tgeoDA.GetCurrentTransaction());
            // Unnamed parameters bind to the ? marks by position, with OLE DB and SQLite alike.
            foreach (object valore in valori)
            {
                DbParameter parametro = com.CreateParameter();
                // A null Value would leave the parameter without a value, so null is sent as
                // DBNull to store SQL NULL.
                parametro.Value = valore ?? DBNull.Value;
                com.Parameters.Add(parametro);
            }
            return com;
        }

        /// <summary>
        /// Providers may return the guid as a Guid, as 16 bytes or as text. DBNull is not handled
        /// here, so callers check IsDBNull first where a column can be empty.
        /// </summary>
        private static Guid ToGuid(object valore)
        {
            if (valore is Guid)
                return (Guid)valore;
            if (valore is byte[])
                return new Guid((byte[])valore);
            return new Guid(valore.ToString());
        }
        #endregion

        #region versioni
        public Guid getDatasourceId()
        {
            using (DbCommand com = Comando("SELECT db_guid FROM infodb"))
            {
                return ToGuid(com.ExecuteScalar());
            }
        }

        /// <summary>
        /// The last tick given out by this database (tick_count holds the next one).
        /// </summary>
        public int getTick()
        {
            using (DbCommand com = Comando("SELECT tick_count FROM infodb"))
            {
                // Example: tick_count 42 gives 41, the last tick given out.
                return Convert.ToInt32(com.ExecuteScalar()) - 1;
            }
        }

        /// <summary>
        /// Takes the next tick of this database and moves the counter on.
        /// </summary>
        private int NuovoTick()
        {
            // The read and the update run in the same enlisted or current transaction. If that
            // transaction rolls back, the counter goes back too. Example: tick_count 42 returns 42
            // and stores 43.
            int tick;
            using (DbCommand com = Comando("SELECT tick_count FROM infodb"))
            {
                tick = Convert.ToInt32(com.ExecuteScalar());
            }
            using (DbCommand com = Comando("UPDATE infodb SET tick_count = ?", tick + 1))
            {
                com.ExecuteNonQuery();
            }
            return tick;
        }

        /// <summary>
        /// This database's own versions (db_guid and db_guid_aux at the last tick) and those of
        /// every other replica seen so far.
        /// </summary>
        public ReplicaKnowledge getKnowledge()
        {
            ReplicaKnowledge k = new ReplicaKnowledge();
            // Both own guids get the same tick, tick_count - 1. A null guid column is left out.
            using (DbCommand com = Comando("SELECT db_guid, db_guid_aux, tick_count - 1 FROM infodb"))
            using (DbDataReader r = com.ExecuteReader())
            {
                // An infodb without a row is an error, not an empty knowledge.
                if (!r.Read())
                    throw new Exception("Errore in getKnowledge");
                if (!r.IsDBNull(0))
                    k.Add(new ReplicaVersion(ToGuid(r[0]), Convert.ToInt32(r[2])));
                if (!r.IsDBNull(1))
                    k.Add(new ReplicaVersion(ToGuid(r[1]), Convert.ToInt32(r[2])));
            }
            using (DbCommand com = Comando("SELECT replica_db, replica_tick FROM replica_knowledge"))
            using (DbDataReader r = com.ExecuteReader())
            {
                while (r.Read())
                    k.Add(new ReplicaVersion(ToGuid(r[0]), Convert.ToInt32(r[1])));
            }
            return k;
        }

        public ReplicaVersion getCreationTick(PreventivoKey key)
        {
            using (DbCommand com = Comando("SELECT creation_db, creation_tick FROM preventivi WHERE preventivo_id = ? AND postazione_id = ?", key.PreventivoId, key.PostazioneId))
            using (DbDataReader r = com.ExecuteReader())
            {
                // A missing row or a null column gives ReplicaVersion.Empty, never null, unlike
                // getPrevVersion.
                if (!r.Read() || r.IsDBNull(0) || r.IsDBNull(1))
                    return ReplicaVersion.Empty;
                return new ReplicaVersion(ToGuid(r[0]), Convert.ToInt32(r[1]));
            }
        }

        /// <summary>
        /// The creation and update versions of the quote; null when it is not there.
        /// </summary>
        public PreventivoVersion getPrevVersion(PreventivoKey key)
        {
            using (DbCommand com = Comando("SELECT creation_db, creation_tick, update_db, update_tick FROM preventivi WHERE preventivo_id = ? AND postazione_id = ?", key.PreventivoId, key.PostazioneId))
            using (DbDataReader r = com.ExecuteReader())
            {
                if (!r.Read())
                    return null;
                ReplicaVersion creazione = r.IsDBNull(0) || r.IsDBNull(1) ? ReplicaVersion.Empty : new ReplicaVersion(ToGuid(r[0]), Convert.ToInt32(r[1]));
                ReplicaVersion modifica = r.IsDBNull(2) || r.IsDBNull(3) ? ReplicaVersion.Empty : new ReplicaVersion(ToGuid(r[2]), Convert.ToInt32(r[3]));
                return new PreventivoVersion(key, creazione, modifica, false);
            }
        }

        public void ClienteInserted(int clienteId)
        {
            // One tick serves as both the creation and the update version of the new customer.
            int tick = NuovoTick();
            Guid db = getDatasourceId();
            using (DbCommand com = Comando("UPDATE clienti SET creation_db = ?, creation_tick = ?, update_db = ?, update_tick = ? WHERE cliente_id = ?", db, tick, db, tick, clienteId))
            {
                com.ExecuteNonQuery();
            }
        }

        public void ClienteUpdated(int clienteId)
        {
            int tick = NuovoTick();
            using (DbCommand com = Comando("UPDATE clienti SET update_db = ?, update_tick = ? WHERE cliente_id = ?", getDatasourceId(), tick, clienteId))
            {
                com.ExecuteNonQuery();
            }
        }

        public void PreventivoInserted(PreventivoKey key)
        {
            int tick = NuovoTick();
            Guid db = getDatasourceId();
            // inserito is true, so the creation version is written as well as the update version.
            setPreventivoReplicaVersion(key, new ReplicaVersion(db, tick), new ReplicaVersion(db, tick), true);
        }

        public void PreventivoUpdated(PreventivoKey key)
        {
            PreventivoSetUpdateTick(key, new ReplicaVersion(getDatasourceId(), NuovoTick()));
        }

        /// <summary>
        /// Marks the quote as last updated by the given version, without taking a tick.
        /// </summary>
        public void PreventivoSetUpdateTick(PreventivoKey key, ReplicaVersion versione)
        {
            using (DbCommand com = Comando("UPDATE preventivi SET update_db = ?, update_tick = ? WHERE preventivo_id = ? AND postazione_id = ?", versione.VersionGuid, versione.VersionTick, key.PreventivoId, key.PostazioneId))
            {
                com.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Writes the versions of a quote that came from another replica; the creation version
        /// only for a quote just inserted.
        /// </summary>
        public void setPreventivoReplicaVersion(PreventivoKey key, ReplicaVersion creazione, ReplicaVersion modifica, bool inserito)
        {
            if (inserito)
            {
                using (DbCommand com = Comando("UPDATE preventivi SET creation_db = ?, creation_tick = ? WHERE preventivo_id = ? AND postazione_id = ?", creazione.VersionGuid, creazione.VersionTick, key.PreventivoId, key.PostazioneId))
                {
                    com.ExecuteNonQuery();
                }
            }
            PreventivoSetUpdateTick(key, modifica);
        }

        public void setAuxDataReplicaVersion(AuxDataKey key, ReplicaVersion creazione, ReplicaVersion modifica, bool inserito)
        {
            if (inserito)
            {
                using (DbCommand com = Comando("UPDATE tab_aux SET creation_db = ?, creation_tick = ? WHERE azienda = ? AND tabella = ? AND riga_id = ?", creazione.VersionGuid, creazione.VersionTick, key.Azienda, key.Tabella, key.RigaID))
                {
                    com.ExecuteNonQuery();
                }
            }
            using (DbCommand com = Comando("UPDATE tab_aux SET update_db = ?, update_tick = ? WHERE azienda = ? AND tabella = ? AND riga_id = ?", modifica.VersionGuid, modifica.VersionTick, key.Azienda, key.Tabella, key.RigaID))
            {
                com.ExecuteNonQuery();
            }
        }
        #endregion

        #region trasferimento
        public void ClearMessaggi()
        {
            _messaggi.Clear();
        }

        public string GetMessaggi()
        {
            return string.Join("\r\n", _messaggi.ToArray());
        }

        /// <summary>
        /// Copies every customer and every quote, with its attachments, into the database of the
        /// connection string. A customer that the destination already holds is matched to it
        /// (ClienteMatching decides: Match or RemoteWins keep the destination's, LocalWins
        /// overwrites it, CreateNew adds a copy, Skip leaves it and its quotes out, Abort stops).
        /// A quote already there is replaced only with sovrascrivi.
        /// </summary>
        public void UploadChanges(string destConnectionString, bool sovrascrivi, bool escludiAllegatiGrossi)
        {
            ITGeoDataAccess sorgente = _tgeoDA;
            using (Library destinazione = new Library(destConnectionString))
            {
                ITGeoDataAccess dest = destinazione.TGeoDA;
                // All customers and all quote keys are read before ReplicationStarted, so it
                // reports both counts.
                dsPreventivi.clientiDataTable clienti = sorgente.TblAdapterClientiGetData();
                List<PreventivoKey> chiavi = new List<PreventivoKey>();
                // The keys are collected first and the reader is closed. A connection may not
                // accept more commands while a reader on it is open, and the loop below queries
                // the source for each quote.
                using (DbCommand com = Comando("SELECT preventivo_id, postazione_id FROM preventivi"))
                using (DbDataReader r = com.ExecuteReader())
                {
                    while (r.Read())
                        chiavi.Add(new PreventivoKey(r.GetString(0), r.GetString(1)));
                }
                ReplicationStarted?.Invoke(this, new ReplicationStartEventArgs(clienti.Count, chiavi.Count));

                // Maps a source cliente_id to the destination id. A quote whose customer is not in
                // here is not copied.
                Dictionary<int, int> mappaClienti = new Dictionary<int, int>();
                foreach (dsPreventivi.clientiRow row in clienti)
                {
                    ClientiPreInsert?.Invoke(this, new ClientiInsertEventArgs(row));
                    Cliente cliente = Library.CreateClienteFromRow(row);
                    ClienteReplicateQueryEventArgs args = new ClienteReplicateQueryEventArgs(cliente, null);
                    // Each customer gets its own destination transaction, so customers already
                    // committed stay if a later one fails. Leaving the block through return or
                    // continue rolls back this customer's work.
                    using (IxteriaDbAutoTransaction tran = destinazione.CreaTransaction(null))
                    {
                        int idDest;
                        using (Utils.IClientiMatch match = dest.CreaClientiMatch(tran.Tran))
                        {
                            // -1 means the destination has no matching customer.
                            idDest = match.FindId(cliente);
                        }
                        if (idDest != -1)
                        {
                            args.RemoteCliente = dest.CreateClienteFromClienteId(idDest, tran.Tran);
                            ClienteMatching?.Invoke(this, args);
                            if (args.Action == ReplicationAction.Abort)
                                return;
                            if (args.Action == ReplicationAction.Skip)
                            {
                                _messaggi.Add(string.Format("Cliente {0} non trasferito", cliente.iId));
                                // A skipped customer is not mapped, so its quotes are left out
                                // too, and ClienteReplicated is not raised for it.
                                continue;
                            }
                            if (args.Action == ReplicationAction.CreateNew)
                                idDest = -1;
                            else if (args.Action == ReplicationAction.LocalWins)
                                dest.UpdateCliente(cliente, idDest, tran.Tran, true);
                        }
                        // Match and RemoteWins reach here with idDest unchanged, so the
                        // destination's customer is mapped as it is.
                        if (idDest == -1)
                            idDest = dest.InsertClienteDetailed(cliente, tran.Tran, true);
                        mappaClienti[row.cliente_id] = idDest;
                        // The commit comes before ClienteReplicated, so handlers see the customer
                        // already stored.
                        tran.Commit();
                    }
                    ClienteReplicated?.Invoke(this, args);
                }

                foreach (PreventivoKey chiave in chiavi)
                {
                    dsPreventivi.preventiviDataTable tabella = new dsPreventivi.preventiviDataTable();
                    sorgente.TblAdapterPreventiviFillByPrevId(tabella, chiave.PreventivoId, chiave.PostazioneId);
                    // A quote deleted since its key was read is passed over without a message.
                    if (tabella.Count == 0)
                        continue;
                    PreventiviPreInsert?.Invoke(this, new PreventiviInsertEventArgs(tabella[0]));
                    Preventivo preventivo = sorgente.CreatePreventivoFromPrevId(chiave.PreventivoId, chiave.PostazioneId, null);
                    PrevReplicateQueryEventArgs args = new PrevReplicateQueryEventArgs(preventivo, null);
                    TrasferisciPreventivo(sorgente, destinazione, preventivo, mappaClienti, sovrascrivi, escludiAllegatiGrossi);
                    PreventiviReplicated?.Invoke(this, args);
                }
            }
        }

        private void TrasferisciPreventivo(ITGeoDataAccess sorgente, Library destinazione, Preventivo preventivo, Dictionary<int, int> mappaClienti, bool sovrascrivi, bool escludiAllegatiGrossi)
        {
            ITGeoDataAccess dest = destinazione.TGeoDA;
            PreventivoKey chiave = preventivo.Key;
            int idCliente;
            // The customer was skipped or is missing from the source table.
            if (!mappaClienti.TryGetValue(preventivo.iClienteId, out idCliente))
            {
                _messaggi.Add(string.Format("Preventivo {0}: cliente non trasferito", chiave.PreventivoId));
                return;
            }
            using (IxteriaDbAutoTransaction tran = destinazione.CreaTransaction(null))
            {
                if (dest.IsPreventivoExists(chiave))
                {
                    if (!sovrascrivi)
                    {
                        _messaggi.Add(string.Format("Preventivo {0} già presente", chiave.PreventivoId));
                        // Returning inside the using block disposes the transaction, which rolls
                        // back, so nothing is written for this quote.
                        return;
                    }
                    dest.EliminaPreventivoDefinitivamente(chiave);
                }
                // The local Preventivo object is changed in place: it now carries the destination
                // customer id and the source root folder.
                preventivo.iClienteId = idCliente;
                preventivo.Cartella_id = sorgente.CartellaRoot(sorgente.GetCartellaFromPreventivo(chiave));
                dest.InsertPreventivo(preventivo, tran.Tran);
                dest.UpdateCartellaPreventivo(preventivo.Cartella_id, chiave.PreventivoId, chiave.PostazioneId);
                foreach (Oggetto oggetto in sorgente.GetOggetti(chiave, true))
                {
                    // Only attachments strictly over the limit are dropped. Exactly 10,485,760
                    // bytes is kept. An attachment with no bytes is always copied.
                    if (escludiAllegatiGrossi && oggetto.bFileByte != null && oggetto.bFileByte.LongLength > DimensioneAllegatoGrosso)
                    {
                        _messaggi.Add(string.Format("Preventivo {0}: allegato {1} escluso", chiave.PreventivoId, oggetto.sFileNome));
                        continue;
                    }
                    // The source id is not carried over; the attachment is added with
                    // Oggetto.Libero as its id.
                    oggetto.iId = Oggetto.Libero;
                    dest.OggettoAllega(chiave, oggetto, tran.Tran);
                }
                // The quote and its attachments are committed together; if one fails, none of them
                // stays.
                tran.Commit();
            }
        }
        #endregion
    }
}
