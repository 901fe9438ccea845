using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Collections;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo.DataLibrary.Data
{
    #region WebReplicationManagerOleDatabase
    public class WebReplicationManagerOle : IWebReplicationManager, ITransactionalAdapter, IDisposable
    {
        #region Delegates and events

        public delegate void ReplicationStartedDelegate(object sender, ReplicationStartEventArgs e);
        /// <summary>
        /// Evento che si verifica all'inizio della procedura di replica
        /// </summary>
        public event ReplicationStartedDelegate ReplicationStarted;

        public delegate void PreventiviReplicateQueryDelegate(object sender, PrevReplicateQueryEventArgs e);
        /// <summary>
        /// Evento che avviene subito prima di replicare un preventivo
        /// </summary>
        /// <remarks> Quali che siano i risultati dell'evento,
        /// la replica viene comunque eseguita.
        /// Questo evento è previsto per far inserire codice per la visualizzazione
        /// di messaggi in applicazioni vb.net e c#.
        /// Per far prevalere quanto arriva dalla replica rispetto
        /// a modifiche locali apportate precedentemente, delle modifiche al preventivo,
        /// nel codice associato all'evento, non avranno più effetto</remarks>
        public event PreventiviReplicateQueryDelegate PreventiviReplicating;

        /// <summary>
        /// Evento che avviene subito dopo che viene replicato un preventivo
        /// in caso di conflitto e se il chiamante sceglie di forzarlo impostando
        /// e.Action = ForceAndWin
        /// </summary>
        public event PreventiviReplicateQueryDelegate PreventivoConflict;

        /// <summary>
        /// Evento che avviene subito dopo che è stato replicato un preventivo
        /// </summary>
        /// <remarks>Questo evento è previsto per far inserire codice per la visualizzazione
        /// di messaggi in applicazioni vb.net e c#.
        /// Le modifiche fatte in questo evento non avranno altro effetto che NON
        /// scrivere più record sulla tabella log per i record del preventivo</remarks>
        public event PreventiviReplicateQueryDelegate PreventiviReplicated;

        public delegate void ClientiReplicateQueryDelegate(object sender, ClienteReplicateQueryEventArgs e);
        /// <summary>
        /// Evento che avviene subito prima dell'inserimento di un cliente
        /// </summary>
        public event ClientiReplicateQueryDelegate ClienteMatching;

        /// <summary>
        /// Evento che avviene subito prima di processare il cliente
        /// </summary>
        public event ClientiReplicateQueryDelegate ClienteReplicating;

        /// <summary>
        /// Evento che avviene subito dopo l' inserimento del cliente
        /// </summary>
        public event ClientiReplicateQueryDelegate ClienteReplicated;

        /// <summary>
        /// Metodo che scatena l'evento ReplicationStart
        /// </summary>
        /// <param name="e">Riferimento ai parametri per l'evento</param>
        protected void OnReplicationStarted(ReplicationStartEventArgs e)
        {
            // Checked for null so that raising with no subscriber is a no-op. The same pattern is
            // used by every On* method below.
            if (ReplicationStarted != null)
            {
                ReplicationStarted(this, e);
            }
        }

        /// <summary>
        /// Metodo che scatena l'evento PreventivoConflict
        /// </summary>
        /// <param name="e">Riferimento ai parametri per l'evento</param>
        protected void OnPreventivoConflict(PrevReplicateQueryEventArgs e)
        {
            if (PreventivoConflict != null)
            {
                PreventivoConflict(this, e);
            }
        }

        /// <summary>
        /// Metodo che scatena l'evento PreventivoReplicating
        /// </summary>
        /// <param name="e">Riferimento ai parametri per l'evento</param>
        protected void OnPreventiviReplicating(PrevReplicateQueryEventArgs e)
        {
            if (PreventiviReplicating != null)
            {
                PreventiviReplicating(this, e);
            }
        }

        /// <summary>
        /// Metodo che scatena l'evento PreventivoReplicated
        /// </summary>
        /// <param name="e">Riferimento ai parametri per l'evento</param>
        protected void OnPreventiviReplicated(PrevReplicateQueryEventArgs e)
        {
            if (PreventiviReplicated != null)
            {
                PreventiviReplicated(this, e);
            }
        }

        /// <summary>
        /// Metodo che scatena l'evento ClienteReplicating
        /// </summary>
        /// <param name="e">Riferimento ai parametri per l'evento</param>
        protected void OnClienteReplicating(ClienteReplicateQueryEventArgs e)
        {
            if (ClienteReplicating != null)
            {
                ClienteReplicating(this, e);
            }
        }

        /// <summary>
        /// Metodo che scatena l'evento ClienteReplicated
        /// </summary>
        /// <param name="e">Riferimento ai parametri per l'evento</param>
        protected void OnClienteReplicated(ClienteReplicateQueryEventArgs e)
        {
            if (ClienteReplicated != null)
            {
                ClienteReplicated(this, e);
            }
        }

        /// <summary>
        /// Metodo che scatena l'evento OnClienteMatching
        /// </summary>
        /// <param name="e">Riferimento ai parametri per l'evento</param>
        protected void OnClienteMatching(ClienteReplicateQueryEventArgs e)
        {
            if (ClienteMatching != null)
            {
                // Raised just before a client is inserted, with the same args type as the other
                // client events.
                ClienteMatching(this, e);

            }
        }
        
        #endregion

        protected OleDbConnection con;
        protected OleDbTransaction currentTran;
        protected bool isMyConnection;
        protected bool interrupted;

        /// <summary>
        /// Flag di stato della replica
        /// </summary>
        public bool Interrupted
        {
            get
            {
                return interrupted;
            }
        }

        /// <summary>
        /// Keys and values are untyped, so the content is defined only by the code that fills it.
        /// </summary>
        protected Hashtable clientiMap = new Hashtable();

        /// <summary>
        /// The connection is borrowed. Dispose never closes it, and the caller must have it open
        /// before any query.
        /// </summary>
        public WebReplicationManagerOle(OleDbConnection con)
        {
            this.con = con;
            isMyConnection = false;
            interrupted = false;
        }

        /// <summary>
        /// This constructor owns the connection: it opens it at once and Dispose closes it. The
        /// other constructor leaves opening and closing to the caller.
        /// </summary>
        public WebReplicationManagerOle(string connectionString)
        {
            if (string.IsNullOrEmpty(connectionString))
            {
                throw new ArgumentException("ReplicationManager: Connection string vuota");
            }
            this.con = new OleDbConnection(connectionString);
            isMyConnection = true;
            interrupted = false;
            con.Open();
        }

        /// <summary>
        /// Only a connection this object opened itself is closed, and any error while closing is
        /// swallowed so that disposal does not throw.
        /// </summary>
        public void Dispose()
        {
            if (isMyConnection && con != null)
            {
                try
                {
                    con.Close();
                }
                catch
                {
                }
            }
        }

        #region Transaction

        /// <summary>
        /// Every command this class creates uses this transaction. Callers such as TransactAdapter
        /// read it to restore it later.
        /// </summary>
        public DbTransaction ActiveTransaction
        {
            get { return currentTran; }
        }

        /// <summary>
        /// Passing the transaction already held is a no-op, and passing null detaches. Switching
        /// from one live transaction to a different one throws instead of silently replacing it. A
        /// DbTransaction that is not an OleDbTransaction ends up stored as null.
        /// </summary>
        public void EnlistTransaction(DbTransaction transaction)
        {
            if (object.ReferenceEquals(currentTran, transaction))
            {
                return;
            }
            if ((currentTran != null) && (transaction != null) && !object.ReferenceEquals(transaction, currentTran))
            {
                throw new InvalidOperationException("This WebReplicationManager has already been enlisted in a transaction");
            }
            currentTran = transaction as OleDbTransaction;
        }
        #endregion

        #region Local Knowledge       
        public delegate void AuxDataReplicateQueryDelegate(object sender, AuxDataReplicateQueryEventArgs e);

        /// <summary>
        /// Restituisce le informazioni di versione del client
        /// </summary>
        /// <returns>Informazioni di versione del client attuale</returns>
        public ReplicaKnowledge getLocalKnowledge()
        {
            ReplicaKnowledge k = new ReplicaKnowledge();
            using (OleDbCommand com = new OleDbCommand("", con, currentTran))
            {
                // tick_count - 1 is reported, so this replica claims only ticks already assigned.
                // If tick_count is 10, the knowledge says 9. db_guid and db_guid_aux share that
                // same tick.
                com.CommandText = "SELECT db_guid, db_guid_aux, tick_count -1 FROM infodb";
                using (OleDbDataReader r = com.ExecuteReader())
                {
                    if (r.Read())
                    {
                        if (!r.IsDBNull(0))
                        {
                            k.Add(new ReplicaVersion(new Guid(r[0].ToString()), Convert.ToInt32(r[2])));
                        }
                        if (!r.IsDBNull(1))
                        {
                            k.Add(new ReplicaVersion(new Guid(r[1].ToString()), Convert.ToInt32(r[2])));
                        }
                    }
                    else
                    {
                        // An empty infodb is treated as a broken database rather than as empty
                        // knowledge.
                        throw new Exception("Errore in getServerKnowledge");
                    }
                }
                // Every remote replica seen so far is added after this database's own versions. No
                // deduplication against them happens here.
                com.CommandText = "SELECT replica_db, replica_tick FROM replica_knowledge";
                using (OleDbDataReader r = com.ExecuteReader())
                {
                    while (r.Read())
                    {
                        k.Add(new ReplicaVersion(new Guid(r[0].ToString()), Convert.ToInt32(r[1])));
                    }
                }
            }
            return k;
        }

        /// <summary>
        /// Aggiorna la conoscenza di versione del client a quella del server
        /// </summary>
        /// <param name="localKnowledge">La conoscenza di versione attuale
        /// del client</param>
        public void updateLocalKnowledge(ReplicaKnowledge localKnowledge)
        {
            using (OleDbCommand checkreplicaverCom = new OleDbCommand("", con, currentTran),
                updatereplicaverCom = new OleDbCommand("", con, currentTran),
                addreplicaverCom = new OleDbCommand("", con, currentTran))
            {
                Guid dbGuid;
                Guid dbGuidAux = Guid.Empty;

                // The update command is borrowed for this read before its real text is set. The
                // reader must be disposed before the command text is changed and prepared below.
                updatereplicaverCom.CommandText = "SELECT db_guid, db_guid_aux FROM infodb";
                using (OleDbDataReader r = updatereplicaverCom.ExecuteReader())
                {
                    if (r.Read())
                    {
                        dbGuid = new Guid(r[0].ToString());
                        if (!r.IsDBNull(1))
                        {
                            dbGuidAux = new Guid(r[1].ToString());
                        }
                    }
                    else
                    {
                        // infodb must hold a row. Without it this database's own Guids, which the
                        // loop must exclude, cannot be known.
                        throw new Exception("Errore in updateServerKnowledge");
                    }
                }

                checkreplicaverCom.CommandText = "SELECT replica_tick FROM replica_knowledge WHERE replica_db = ?";
                checkreplicaverCom.Parameters.Add(new OleDbParameter("replica_db", OleDbType.Guid, 16));
                checkreplicaverCom.Prepare();

                updatereplicaverCom.CommandText = "UPDATE replica_knowledge SET replica_tick = ? WHERE replica_db = ?";
                updatereplicaverCom.Parameters.Add(new OleDbParameter("replica_tick", OleDbType.UnsignedInt));
                updatereplicaverCom.Parameters.Add(new OleDbParameter("replica_db", OleDbType.Guid));
                updatereplicaverCom.Prepare();

                addreplicaverCom.CommandText = "INSERT INTO replica_knowledge (replica_tick, replica_db) VALUES (?,?)";
                addreplicaverCom.Parameters.Add(new OleDbParameter("replica_tick", OleDbType.UnsignedInt));
                addreplicaverCom.Parameters.Add(new OleDbParameter("replica_db", OleDbType.Guid));
                addreplicaverCom.Prepare();

                // Merges incoming versions into replica_knowledge. Entries with an empty Guid, or
                // with this database's own db_guid or db_guid_aux, are skipped: those ticks live
                // in infodb, not here. A stored tick is only ever raised, never lowered. For
                // example, a stored 40 with an incoming 35 is kept, and an incoming 52 overwrites
                // it. An unknown replica gets a new row.
                foreach (ReplicaVersion v in localKnowledge)
                {
                    //escludi guid nullo e i guid del server
                    if (object.Equals(Guid.Empty, v.VersionGuid) || object.Equals(v.VersionGuid, dbGuid) || object.Equals(v.VersionGuid, dbGuidAux))
                    {
                        continue;
                    }
                    //controlla se esiste nella tabella replica_knowledge
                    checkreplicaverCom.Parameters[0].Value = v.VersionGuid;
                    using (OleDbDataReader dr = checkreplicaverCom.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            // A stored tick greater than the incoming one wins and the row is left
                            // alone. An equal tick falls through and rewrites the same value.
                            if (Convert.ToInt32(dr[0]) > v.VersionTick)
                            {
                                continue;
                            }
                            // The reader is closed before the UPDATE runs on the same connection
                            // and transaction, because an OleDb connection cannot run a second
                            // command while a reader on it is still open.
                            dr.Close();
                            updatereplicaverCom.Parameters[0].Value = v.VersionTick;
                            updatereplicaverCom.Parameters[1].Value = v.VersionGuid;
                            updatereplicaverCom.ExecuteNonQuery();
                        }
                        else
                        {
                            dr.Close();
                            addreplicaverCom.Parameters[0].Value = v.VersionTick;
                            addreplicaverCom.Parameters[1].Value = v.VersionGuid;
                            // Exactly one row must be inserted. Any other count aborts the whole
                            // merge, and what has already been written stays inside the caller's
                            // transaction.
                            if (1 != addreplicaverCom.ExecuteNonQuery())
                            {
                                throw new Exception("Errore in updateServerKnowledge");
                            }
                        }
                    }
                }
            }
        }
        #endregion
    }
    #endregion
}
