/*
 * Wraps a SqlTransaction so that code either joins a caller's transaction or begins its own on the
 * given connection, and rolls back its own transaction on Dispose unless Commit ran first. When an
 * outer transaction is passed in, neither Commit nor Dispose touches it, so only the owner of the
 * outermost transaction decides the outcome. The expected order is: construct, run commands on
 * Tran, call Commit, then Dispose.
 */
using System;
using System.Data.SqlClient;

namespace RallaTec.TGeo.DataLibrary.Data
{
    public class SqlAutoTransaction : IDisposable
    {
        /// <summary>
        /// Set by Commit even for a borrowed transaction; a second Commit throws, and Dispose reads
        /// this flag to skip the rollback.
        /// </summary>
        private bool committed = false;

        private SqlTransaction currentTran;
        private SqlTransaction outerTran;
        private bool isMyTransaction = true;
        private System.Media.SoundPlayer player;


        public SqlTransaction Tran { get { return currentTran; } }
        public bool LocalTran { get { return isMyTransaction; } }



        /// <summary>
        /// A null outerTran makes this instance own a new transaction begun on con; otherwise it
        /// reuses outerTran and LocalTran reports false.
        /// </summary>
        public SqlAutoTransaction(SqlConnection con, SqlTransaction outerTran)
        {
            if (con == null) throw new ArgumentNullException("Connessione non impostata per la transazione");
            this.committed = false;
            this.outerTran = outerTran;

            if (outerTran == null)
            {
                isMyTransaction = true;
                currentTran = con.BeginTransaction();
            }
            else
            {
                isMyTransaction = false;
                currentTran = outerTran;
            }
        }

        public void Commit()
        {
            if (committed)
                throw new System.Exception("Transaction già committata");

            // Only an owned transaction is committed here; for a borrowed one the call just marks
            // this wrapper done and leaves the real commit to the outer owner.
            if (isMyTransaction)
            {
                currentTran.Commit();

                if (player != null)
                {
                    try { player.Stop(); } catch { }
                    try { player.Dispose(); } catch { }
                    player = null;
                }

            }
            this.committed = true;
        }

        #region IDisposable Members
        public void Dispose()
        {
            // Rollback errors are swallowed so that Dispose does not throw, which matters when it
            // runs while another exception is already propagating.
            if (!committed && isMyTransaction)
            {
                try
                {
                    currentTran.Rollback();
                }
                catch
                {
                }
            }

            if (player != null)
            {
                try { player.Stop(); }
                catch { }
                try { player.Dispose(); }
                catch { }

                player = null;
            }

        }

        #endregion
    }
}
