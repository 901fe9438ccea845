/*
 * Stores a folder tree in the cartelle table, where each row names a folder and points to its
 * parent through cartella_padreid, and a NULL parent marks a root. FindCartella resolves a list of
 * names from a root down to one folder id. CreateCartella calls it on each growing prefix of a
 * path and inserts the levels that are missing. GetPath follows parent links upward to rebuild the
 * list of names. Every command is built by Comando on the supplied connection and joins the
 * transaction last given to EnlistTransaction, so rows inserted earlier in a call are visible to
 * the lookups that follow them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.DataLibrary.Utils;

namespace RallaTec.TGeo.DataLibrary.Managers
{
    public class CartelleManager:ICartelleManager, ITransactionalAdapter, IDisposable
    {
        /// <summary>
        /// Gets the current active transaction.
        /// </summary>
        public DbTransaction ActiveTransaction => currentTran;
        #region Member

        /// <summary>
        /// Supplied by the caller and never opened, closed or disposed here, so the caller manages
        /// its lifetime and state.
        /// </summary>
        protected DbConnection con;
        // the currentTran is null, if no transaction is used
        protected DbTransaction currentTran = null;
        #endregion
        /// <summary>
        /// The commands are the connection's own, so one class serves OLE DB and SQLite alike.
        /// </summary>
        public CartelleManager(DbConnection con)
        {
            this.con = con;
        }
        /// <summary>
        /// The query giving the id of the row just inserted.
        /// </summary>
        protected virtual string QueryUltimoId => "SELECT @@IDENTITY";

        /// <summary>
        /// Builds a command bound to currentTran as it is at creation time, so EnlistTransaction
        /// must run before a command is created for that command to join the transaction.
        /// </summary>
        protected DbCommand Comando(string sql)
        {
            DbCommand cmd = con.CreateCommand();
            cmd.CommandText = sql;
            cmd.Transaction = currentTran;
            return cmd;
        }

        #region ITransactionAdapter Member

        /// <summary>
        /// Attaches the instance to the supplied transaction
        /// </summary>
        public void EnlistTransaction(DbTransaction tran)
        {
            // Affects only commands created after this call; commands already built keep the
            // transaction they were given.
            currentTran = tran;
        }

        #endregion
        /// <summary>
        /// Releases nothing: the connection and any enlisted transaction stay with the caller.
        /// </summary>
        public void Dispose()
        {
            
        }

        /// <summary>
        /// Creates every missing level of path and returns the id of the last one, or that folder's
        /// existing id if the whole path is already present. For example, with ["Root","A","B"],
        /// where Root has id 1 and A has id 5, the first two steps find 1 and 5, then B is inserted
        /// under parent 5 with the given description, and its new id is returned.
        /// </summary>
        public int CreateCartella(List<string> path, string descrizione)
        {
            // At least a root plus one child is required, because a root is never created here.
            if ((path == null) || (path.Count < 2))
                throw new ArgumentException("Invalid folder path to create");
            using (var cmdInserCartelle = Comando("INSERT INTO [cartelle] ([cartella_padreid] ,[postazione_id] ,[nome] ,[descrizione] ,[sistema] ,[sistemaordine]) VALUES (?,?,?,?,?,?)"))
            {
                using (var cmdMaxId = Comando(QueryUltimoId))
                {
                    cmdInserCartelle.AggiungiParametro("cartella_padreid", DbType.Int32);
                    cmdInserCartelle.AggiungiParametro("postazione_id", DbType.String, 50);
                    cmdInserCartelle.AggiungiParametro("nome", DbType.String, 50);
                    cmdInserCartelle.AggiungiParametro("descrizione", DbType.String, 255);
                    cmdInserCartelle.AggiungiParametro("sistema", DbType.Boolean);
                    cmdInserCartelle.AggiungiParametro("sistemaordine", DbType.Int32);
                    // Both commands are prepared once and reused for each level, changing only the
                    // parameter values.
                    cmdInserCartelle.Prepare();
                    var path2 = new List<string>();
                    var idPadre = -1;
                    // Keeps the id of the previous prefix, which becomes the parent of a row
                    // inserted at this step.
                    var idppp = -1;
                    foreach (var p in path)
                    {
                        idppp = idPadre;
                        path2.Add(p);
                        // Each prefix is resolved again from the root, so a folder inserted in an
                        // earlier iteration is found here through the shared transaction.
                        idPadre = FindCartella(path2);
                        if (idPadre == -1)
                        {
                            // This can only trigger on the first element: a missing root is an
                            // error rather than something to create.
                            if (path2.Count < 2)
                                throw new ArgumentException("Invalid folder path to create");
                            // On the second element or later, idppp already holds the parent's
                            // real id, because the root must have been found.
                            cmdInserCartelle.Parameters[0].Value = idppp;
                            cmdInserCartelle.Parameters[1].Value = string.Empty;
                            cmdInserCartelle.Parameters[2].Value = p;
                            if (path2.Count == path.Count)
                            {
                                // Inserisco soltanto la descrizione dell'ultima
                                cmdInserCartelle.Parameters[3].Value = descrizione;
                            }
                            else
                            {
                                cmdInserCartelle.Parameters[3].Value = string.Empty;
                            }

                            cmdInserCartelle.Parameters[4].Value = false;
                            cmdInserCartelle.Parameters[5].Value = 0;
                            // Any row count other than 1 aborts the whole call with an exception.
                            if (cmdInserCartelle.ExecuteNonQuery() != 1)
                                throw new Exception("Invalid folder path to create");
                            // The id is read back with QueryUltimoId on the same connection and
                            // transaction, right after the insert it refers to.
                            idPadre = Convert.ToInt32(cmdMaxId.ExecuteScalar());
                            if (path2.Count == path.Count)
                                return idPadre;
                        }
                    }
                    // Reached when every level already existed, so this is the id of the full path
                    // as found by FindCartella.
                    return idPadre;
                }
            }
        }

        /// <summary>
        /// Returns -1 when path is null or empty, or when any name along it is not found. For
        /// example, ["Root","A"] first looks for Root with a NULL parent (say id 1), then for A
        /// with parent 1 (say id 5), and returns 5.
        /// </summary>
        public int FindCartella(List<string> path)
        {
            if ((path == null) || (path.Count == 0))
                return -1;
            var idPadre = -1;
            var idParziale = -1;
            // The second parameter switches the NULL-parent branch on (1) or off (0), so one
            // prepared query serves both the root level and the levels below it.
            using (var cmd = Comando("SELECT cartella_id FROM cartelle WHERE nome = ? AND ((cartella_padreid IS NULL AND 1=?) OR (cartella_padreid=?))"))
            {
                cmd.AggiungiParametro("nome",DbType.String, 50);
                cmd.AggiungiParametro("flag_null",DbType.Int32);
                cmd.AggiungiParametro("cartella_padreid", DbType.Int32);
                cmd.Prepare();
                foreach (var p in path)
                {
                    cmd.Parameters[0].Value = p;
                    // A first element is matched against rows with a NULL parent. The third
                    // parameter is then -1, which also matches rows stored with parent -1.
                    if (idPadre == -1)
                        cmd.Parameters[1].Value = 1;
                    else
                        cmd.Parameters[1].Value = 0;
                    cmd.Parameters[2].Value = idPadre;
                    // ExecuteScalar takes the first returned row, so when two folders share a name
                    // under the same parent, one of them is picked.
                    var c = cmd.ExecuteScalar();
                    if (c == null)
                        return -1;
                    idPadre = Convert.ToInt32(c);
                }
                idParziale = idPadre;

            }
            return idParziale;
        }

        /// <summary>
        /// Returns the names from root to leaf, or null if any id along the chain is missing. For
        /// example, id 7 named "B" under 5 "A" under 1 "Root" (NULL parent) gives ["Root","A","B"].
        /// </summary>
        public List<string> GetPath(int idCartella)
        {
            var path = new List<string>();
            var idCartellaParziale = idCartella;
            using (var cmd = Comando("SELECT cartella_padreid, nome FROM cartelle WHERE cartella_id = ?"))
            {
                cmd.AggiungiParametro("cartella_id", DbType.Int32);
                cmd.Prepare();
                do
                {
                    cmd.Parameters[0].Value = idCartellaParziale;
                    // The reader is disposed before the next ExecuteReader runs on the same reused
                    // command.
                    using (var r = cmd.ExecuteReader())
                    {
                        if (r.Read())
                        {
                            // A NULL parent ends the walk. A stored parent of -1 also ends it,
                            // because the loop stops on -1.
                            if (r.IsDBNull(0))
                                idCartellaParziale = -1;
                            else
                                idCartellaParziale = Convert.ToInt32(r[0]);
                            // Names are inserted at the front, so the list comes out ordered from
                            // root to leaf even though the walk goes upward.
                            path.Insert(0, r[1].ToString());
                        }
                        else
                            return null;
                    }
                } while (idCartellaParziale != -1);
            }
            return path;
        }
    }
}
