using System;
using System.Data.Common;
using RallaTec.TGeo.DataLibrary.DataAccess;

namespace RallaTec.TGeo.DataLibrary.Data
{
    /// <summary>
    /// Transaction of any provider (OleDb, SQLite) that commits only when asked and rolls back on
    /// Dispose. With no outer transaction a new one is opened and owned; otherwise the outer one is
    /// reused and Commit and Dispose leave it to its owner.
    /// </summary>
    public class IxteriaDbAutoTransaction : IDisposable
    {
        private bool committed = false;

        private DbTransaction currentTran;
        private DbTransaction outerTran;
        private bool isMyTransaction = true;
        private ITGeoDataAccess dataAccess;

        public DbTransaction Tran { get { return currentTran; } }
        public bool LocalTran { get { return isMyTransaction; } }

        public IxteriaDbAutoTransaction(DbConnection con)
            : this(con, null, null)
        {
        }

        public IxteriaDbAutoTransaction(DbConnection con, DbTransaction outerTran)
            : this(con, outerTran, null)
        {
        }

        /// <summary>
        /// The data access that opened an owned transaction is told when it ends
        /// (TerminaTransaction), so that it stops handing it to its queries.
        /// </summary>
        public IxteriaDbAutoTransaction(DbConnection con, DbTransaction outerTran, ITGeoDataAccess dataAccess)
        {
            if (con == null) throw new ArgumentNullException("Connessione non impostata per la transazione");
            this.committed = false;
            this.outerTran = outerTran;
            this.dataAccess = dataAccess;

            if (outerTran == null)
            {
                isMyTransaction = true;
                if (con.State == System.Data.ConnectionState.Closed)
                    con.Open();
                currentTran = con.BeginTransaction();
            }
            else
            {
                isMyTransaction = false;
                currentTran = outerTran;
            }
        }

        /// <summary>
        /// A second Commit throws even for a borrowed transaction. A borrowed transaction is only
        /// marked as committed, never committed here.
        /// </summary>
        public void Commit()
        {
            if (committed)
                throw new System.Exception("Transaction già committata");

            if (isMyTransaction)
            {
                currentTran.Commit();
                Termina();
            }
            this.committed = true;
        }

        private void Termina()
        {
            if (dataAccess != null)
            {
                dataAccess.TerminaTransaction();
                dataAccess = null;
            }
        }

        #region IDisposable Members
        /// <summary>
        /// An owned transaction that was never committed is rolled back, so an exception inside a
        /// using block undoes the work; rollback errors are swallowed.
        /// </summary>
        public void Dispose()
        {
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
            if (isMyTransaction)
                Termina();
        }
        #endregion
    }
}
