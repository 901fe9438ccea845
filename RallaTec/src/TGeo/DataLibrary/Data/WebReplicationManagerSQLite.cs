/*
 * Reads and merges replication knowledge in a SQLite database: the GUIDs that identify this
 * database and the highest tick recorded for each other replica. All work goes through one
 * connection, either passed in and left open on Dispose, or opened from a connection string and
 * closed on Dispose. Every command runs inside whatever transaction was set through
 * EnlistTransaction, or none if nothing was enlisted. getLocalKnowledge builds a ReplicaKnowledge
 * from infodb and replica_knowledge, while updateLocalKnowledge folds incoming knowledge back into
 * replica_knowledge, keeping the larger tick for each replica. The class also declares events,
 * with protected raise helpers that check for subscribers.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Xml.Serialization;
using RallaTec.TGeo.Objects;


using Dapper;
using System.Net.Http;

namespace RallaTec.TGeo.DataLibrary.Data
{
    public class WebReplicationManagerSQLite : IWebReplicationManager, ITransactionalAdapter, IDisposable
    {

        protected System.Data.SQLite.SQLiteConnection con;
        protected System.Data.SQLite.SQLiteTransaction currentTran;
		/// <summary>
		/// True only when the string constructor opened the connection itself; Dispose closes the
		/// connection only in that case.
		/// </summary>
		protected bool isMyConnection;
        /// <summary>
        /// Exposed through Interrupted; both constructors start it at false.
        /// </summary>
        protected bool interrupted;
		
		
		/// <summary>
		/// The connection is used as given and is not opened here, so it must already be open
		/// before any knowledge method runs, and Dispose leaves it open.
		/// </summary>
		public WebReplicationManagerSQLite(System.Data.SQLite.SQLiteConnection con )
		{
			this.con = con;
			this.isMyConnection = false;
			this.interrupted = false;
		}
		
		/// <summary>
		/// Opens its own connection immediately, so construction throws if the connection can't be
		/// opened.
		/// </summary>
		public WebReplicationManagerSQLite( string connectionString )
		{
			if( string.IsNullOrEmpty( connectionString ) )
				throw new ArgumentException( "ReplicationManager: Connection string vuota" );
			this.con = new System.Data.SQLite.SQLiteConnection( connectionString );
			this.isMyConnection = true;
			this.interrupted = false;
			this.con.Open();
		}

        #region Eventi

		public event ReplicationStartedDelegate ReplicationStarted;
        public event PreventiviReplicateQueryDelegate PreventiviReplicating;
        public event PreventiviReplicateQueryDelegate PreventivoConflict;
        public event PreventiviReplicateQueryDelegate PreventiviReplicated;

        public event ClientiReplicateQueryDelegate ClienteMatching;
        public event ClientiReplicateQueryDelegate ClienteReplicating;
        public event ClientiReplicateQueryDelegate ClienteReplicated;




		
        protected void OnReplicationStarted(ReplicationStartEventArgs e)
        {
            // Raises only when at least one handler is subscribed; handlers run synchronously on
            // the calling thread, and the other helpers below follow the same pattern.
            if (ReplicationStarted != null) ReplicationStarted(this, e);
        }
        protected void OnPreventivoConflict(PrevReplicateQueryEventArgs e)
        {
            if (PreventivoConflict != null) PreventivoConflict(this, e);
        }
        protected void OnPreventiviReplicating(PrevReplicateQueryEventArgs e)
        {
            if (PreventiviReplicating != null) PreventiviReplicating(this, e);
        }
        protected void OnPreventiviReplicated(PrevReplicateQueryEventArgs e)
        {
            if (PreventiviReplicated != null) PreventiviReplicated(this, e);
        }

        protected void OnClienteReplicating(ClienteReplicateQueryEventArgs e)
        {
            if (ClienteReplicating != null) ClienteReplicating(this, e);
        }
        protected void OnClienteReplicated(ClienteReplicateQueryEventArgs e)
        {
            if (ClienteReplicated != null) ClienteReplicated(this, e);
        }
        protected void OnClienteMatching(ClienteReplicateQueryEventArgs e)
        {
            if (ClienteMatching != null) ClienteMatching(this, e);
        }
        #endregion

        public bool Interrupted
        {
            get { return this.interrupted; }
        }

        protected Hashtable clientiMap = new Hashtable();

        #region Gestione Transazioni

		public void Dispose()
		{
			// Close errors are swallowed; the enlisted transaction is not disposed here.
			if( isMyConnection && ( con != null ) ) {
                try { con.Close(); } catch {}
			}
		}

        public System.Data.Common.DbTransaction ActiveTransaction
        {
            get
            {
                return this.currentTran;
            }
        }

        /// <summary>
        /// Enlisting the same transaction again, or passing null, is accepted; switching from one
        /// non-null transaction to another throws. Example: with T1 enlisted, passing null sets
        /// currentTran to null, and after that T2 can be enlisted.
        /// </summary>
        public void EnlistTransaction(System.Data.Common.DbTransaction transaction)
        {
            if (this.currentTran == transaction) {
				// niente da fare
			}
            else 
            {
                if (this.currentTran != null && transaction != null && transaction != this.currentTran ) {
				    throw new InvalidOperationException("This WebReplicationManager has already been enlisted in a transaction");
                }

				// The as cast turns any transaction that is not a SQLiteTransaction into null, and
				// commands then run without a transaction.
				this.currentTran = transaction as System.Data.SQLite.SQLiteTransaction;
            }
        }

        #endregion

        #region Gestione GUID versioni

        /// <summary>
        /// Legge le informazioni locali di replica, ovvero il G/Tick del DB e delle altre repliche
        /// </summary>
        /// <returns></returns>
        public ReplicaKnowledge getLocalKnowledge()
        {
            ReplicaKnowledge local = new ReplicaKnowledge();


            using (System.Data.SQLite.SQLiteCommand cm = new System.Data.SQLite.SQLiteCommand("",this.con, this.currentTran))
            {
                // The local tick is reported as tick_count minus one; for example, a stored
                // tick_count of 42 yields version 41 for both the main and the auxiliary GUID.
                cm.CommandText = "SELECT db_guid, db_guid_aux, tick_count -1 FROM infodb";

                using (System.Data.SQLite.SQLiteDataReader reader = cm.ExecuteReader())
                {
                    // infodb must contain a row, and only the first row is read.
                    if (!reader.Read())
                        throw new Exception("Errore in getServerKnowledge");

                    // A null GUID column adds no entry, so the result holds zero, one or two local
                    // versions ahead of the other replicas.
                    if (!reader.IsDBNull(0))
                        local.Add(new ReplicaVersion(new Guid(reader[0].ToString()), Convert.ToInt32(reader[2])));
                    if (!reader.IsDBNull(1))
                        local.Add(new ReplicaVersion(new Guid(reader[1].ToString()), Convert.ToInt32(reader[2])));

                }

                // The command is reused with new text only after the previous reader has been
                // disposed by its using block.
                cm.CommandText = "SELECT replica_db, replica_tick FROM replica_knowledge";

                using (System.Data.SQLite.SQLiteDataReader reader = cm.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Every row is added, with its GUID parsed from the column's text form.
                        local.Add(new ReplicaVersion(new Guid(reader[0].ToString()), Convert.ToInt32(reader[1])));
                    }
                }
            }

            return local;

        }

        /// <summary>
        /// Aggiorna frontierte di replica nel db replicato.
        /// </summary>
        /// <param name="localKnowledge"></param>
        public void updateLocalKnowledge(ReplicaKnowledge localKnowledge)
        {
            // All three commands share the connection and the enlisted transaction;
            // cmdUpdateVersion first reads infodb, and only afterwards is its UPDATE text set.
            using (System.Data.SQLite.SQLiteCommand cmdSelVersion = new System.Data.SQLite.SQLiteCommand("", this.con, this.currentTran))
            using (System.Data.SQLite.SQLiteCommand cmdUpdateVersion = new System.Data.SQLite.SQLiteCommand("", this.con, this.currentTran))
            using (System.Data.SQLite.SQLiteCommand cmdInsertVersion = new System.Data.SQLite.SQLiteCommand("", this.con, this.currentTran))
            {
                Guid serverID;
                Guid serverIDAux = Guid.Empty;

                cmdUpdateVersion.CommandText = "SELECT db_guid, db_guid_aux FROM infodb";

                using (System.Data.SQLite.SQLiteDataReader reader = cmdUpdateVersion.ExecuteReader())
                {
                    if (!reader.Read())
                        throw new Exception("Errore in updateServerKnowledge");
                    // A null db_guid yields an empty string here, and the Guid parse then throws;
                    // serverIDAux stays Guid.Empty when the auxiliary column is null.
                    serverID = new Guid(reader[0].ToString());

                    if (!reader.IsDBNull(1))
                        serverIDAux = new Guid(reader[1].ToString());
                }





                // The ? markers are bound by position, so in each statement the Add calls must
                // follow the order of the markers.
                cmdSelVersion.CommandText = "SELECT replica_tick FROM replica_knowledge WHERE replica_db = ?";
                cmdSelVersion.Parameters.Add(new System.Data.SQLite.SQLiteParameter("replica_db", System.Data.DbType.Guid, 16));
                cmdSelVersion.Prepare();

                cmdUpdateVersion.CommandText = "UPDATE replica_knowledge SET replica_tick = ? WHERE replica_db = ?";
                cmdUpdateVersion.Parameters.Add(new System.Data.SQLite.SQLiteParameter("replica_tick", System.Data.DbType.UInt32));
                cmdUpdateVersion.Parameters.Add(new System.Data.SQLite.SQLiteParameter("replica_db", System.Data.DbType.Guid));
                cmdUpdateVersion.Prepare();

                cmdInsertVersion.CommandText = "INSERT INTO replica_knowledge (replica_tick, replica_db) VALUES (?,?)";
                cmdInsertVersion.Parameters.Add(new System.Data.SQLite.SQLiteParameter("replica_tick", System.Data.DbType.UInt32));
                cmdInsertVersion.Parameters.Add(new System.Data.SQLite.SQLiteParameter("replica_db", System.Data.DbType.Guid));
                cmdInsertVersion.Prepare();

                // An incoming version is skipped when its GUID is empty or names this database
                // itself, either the main or the auxiliary GUID, so the local database never
                // records knowledge about itself.
                foreach (TGeo.Objects.ReplicaVersion remoteVer in localKnowledge)
                {
                    if (Guid.Empty.Equals(remoteVer.VersionGuid)) continue;

                    if (Guid.Equals(remoteVer.VersionGuid, serverID)) continue;

                    if (Guid.Equals(remoteVer.VersionGuid, serverIDAux)) continue;

                    cmdSelVersion.Parameters[0].Value = remoteVer.VersionGuid;
                    using (System.Data.SQLite.SQLiteDataReader reader = cmdSelVersion.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            // A stored tick larger than the incoming one is kept, and an equal or
                            // larger incoming tick overwrites it. Example: with 50 stored, an
                            // incoming 40 is skipped and an incoming 60 updates the row to 60. The
                            // continue leaves the using block, which disposes the reader.
                            if (Convert.ToInt32(reader[0]) > remoteVer.VersionTick)
                                continue;

                            // The reader is closed before the UPDATE runs on the same connection;
                            // the later dispose by the using block acts on an already closed
                            // reader.
                            reader.Close();

                            cmdUpdateVersion.Parameters[0].Value = remoteVer.VersionTick;
                            cmdUpdateVersion.Parameters[1].Value = remoteVer.VersionGuid;
                            cmdUpdateVersion.ExecuteNonQuery();
                        }
                        else
                        {
                            // if replica_db is in knowledge directly from server, add it
                            reader.Close();

                            cmdInsertVersion.Parameters[0].Value = remoteVer.VersionTick;
                            cmdInsertVersion.Parameters[1].Value = remoteVer.VersionGuid;
                            // The insert must report exactly one row. Any other count throws and
                            // aborts the rest of the merge, and rows already written remain unless
                            // the enlisted transaction is rolled back.
                            int affected = cmdInsertVersion.ExecuteNonQuery();

                            if (affected != 1)
                                throw new Exception("Errore in updateServerKnowledge");
                        }
                    }
                }
            }
        }
        #endregion

        #region Delegati
        /// <summary>
        /// These delegate types are nested, so outside code names them through the class, for
        /// example WebReplicationManagerSQLite.ClientiReplicateQueryDelegate.
        /// </summary>
        public delegate void ReplicationStartedDelegate(object sender, ReplicationStartEventArgs e);
        public delegate void ClientiReplicateQueryDelegate(object sender, ClienteReplicateQueryEventArgs e);
        public delegate void PreventiviReplicateQueryDelegate(object sender, PrevReplicateQueryEventArgs e);
        public delegate void AuxDataReplicateQueryDelegate(object sender, AuxDataReplicateQueryEventArgs e);
        #endregion

    }
}
