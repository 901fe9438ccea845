using System;
using System.Data.SQLite;
using System.Data.Common;
using RallaTec.TGeo.DataLibrary.Data;

namespace RallaTec.TGeo.DataLibrary.DataAccess
{
	/// <summary>
	/// Wraps a SQLite transaction. It either begins its own transaction or joins one passed in, and
	/// only one it began is committed or rolled back.
	/// </summary>
	public class OleAutoTransactionSQLite : IDisposable
	{
		/// <summary>
		/// La transazione corrente
		/// </summary>
		public SQLiteTransaction Tran { get { return this.currentTran; } }
		/// <summary>
		/// Indica di eseguire Commit o Rollback nel metodo Dispose
		/// </summary>
		private bool isMyTransaction = true;
		/// <summary>
		/// Indica di eseguire Commit o Rollback nel metodo Dispose
		/// </summary>
		public bool LocalTran { get { return this.isMyTransaction; } }

		/// <summary>
		/// Indica se la transazione è stata committata
		/// </summary>
		private bool committed;

		/// <summary>
		/// Se la transazione è già in corso utilizza quella, altrimenti ne crea una nuova
		/// </summary>
		private SQLiteTransaction currentTran;

		/// <summary>
		/// Transazione creata all'esterno
		/// </summary>
		private SQLiteTransaction outerTran;
        private System.Media.SoundPlayer player;

        /// <summary>
        /// Inizializza e inizia la transazione
        /// </summary>
        /// <param name="con">La connessione per la quale intraprendere la transazione</param>
        /// <param name="outerTran">Transazione già intrapresa dall'esterno, se null cerca di aprirne una nuova</param>
        public OleAutoTransactionSQLite(SQLiteConnection con, SQLiteTransaction outerTran)
        {
            if (con == null)
                throw new ArgumentNullException("Connessione non impostata per la transazione");

            this.committed = false;

            // rilevo se ho una transazione esterna passata, per non cercare di riaprirla
            this.outerTran = outerTran;

            // A transaction passed in belongs to the caller, so this class never commits or rolls
            // it back.
            if (outerTran == null)
            {
                this.isMyTransaction = true;
                // inizio la transazione
                this.currentTran = con.BeginTransaction();
            }
            else
            {
                this.isMyTransaction = false;
                this.currentTran = outerTran;
            }
        }

		/// <summary>
		/// Eseguo il commit della transazione se questa ha un tran locale
		/// </summary>
		public void Commit()
		{
			// Commit may be called only once; a second call throws even when the transaction was
			// passed in.
			if (this.committed)
				throw new Exception("Transaction già committata");

			// With a transaction passed in, Commit only marks this wrapper as committed, so
			// Dispose will skip the rollback.
			if (this.isMyTransaction)
			{
                this.currentTran.Commit();
                if (this.player != null)
                {
                    try
                    {
                        this.player.Stop();
                    }
                    catch { }
                    try
                    {
                        this.player.Dispose();
                    }
                    catch { }
                    this.player = null;
                }
			}
			
			// segno come transazione committata
			this.committed = true;
		}

		/// <summary>
		/// Chiude la transazione, se non è stata precedentemente committata fa rollback
		/// </summary>
		public void Dispose()
		{
			// A transaction begun here that was never committed is rolled back on Dispose.
			// Rollback errors are ignored so Dispose does not throw while an exception is already
			// unwinding.
			if (!this.committed)
			{
				if (this.isMyTransaction)
				{
					try
					{
						this.currentTran.Rollback();
					}
					catch { }
				}
			}

            if (this.player != null)
            {
                try
                {
                    this.player.Stop();
                }
                catch { }
                try
                {
                    this.player.Dispose();
                }
                catch { }
                this.player = null;
            }
        }
	}
}
