using System.Data.SQLite;
using RallaTec.TGeo.DataLibrary.Data;
using Xunit;

namespace RallaTec.Tests
{
    public class TransactionTests
    {
        private static long Conta(SQLiteConnection con)
        {
            using (SQLiteCommand cmd = new SQLiteCommand("SELECT COUNT(*) FROM t", con))
                return (long)cmd.ExecuteScalar();
        }

        /// <summary>
        /// The command must be bound to the transaction's SQLiteTransaction; Tran has to be cast to
        /// it.
        /// </summary>
        private static void Inserisci(SQLiteConnection con, IxteriaDbAutoTransaction tran)
        {
            using (SQLiteCommand cmd = new SQLiteCommand("INSERT INTO t (v) VALUES (1)", con, (SQLiteTransaction)tran.Tran))
                cmd.ExecuteNonQuery();
        }

        [Fact]
        public void OwnTransaction_IsRolledBackUnlessCommitted_BorrowedOneIsLeftToItsOwner()
        {
            using (SQLiteConnection con = new SQLiteConnection("Data Source=:memory:"))
            {
                con.Open();
                using (SQLiteCommand cmd = new SQLiteCommand("CREATE TABLE t (v INTEGER)", con))
                    cmd.ExecuteNonQuery();

                // Disposed without Commit, its own transaction is rolled back, so the table stays
                // empty.
                using (IxteriaDbAutoTransaction tran = new IxteriaDbAutoTransaction(con))
                    Inserisci(con, tran);
                Assert.Equal(0, Conta(con));

                using (IxteriaDbAutoTransaction esterna = new IxteriaDbAutoTransaction(con))
                {
                    // Borrowing the outer transaction: LocalTran is false, and this Commit leaves
                    // committing to the owner.
                    using (IxteriaDbAutoTransaction interna = new IxteriaDbAutoTransaction(con, esterna.Tran))
                    {
                        Assert.False(interna.LocalTran);
                        Inserisci(con, interna);
                        interna.Commit();
                    }
                    // The row is visible on the same connection even before the owner commits.
                    Assert.Equal(1, Conta(con));
                    esterna.Commit();
                    // Committing the same transaction twice throws.
                    Assert.Throws<System.Exception>(() => esterna.Commit());
                }
                // Disposing after Commit does not roll back.
                Assert.Equal(1, Conta(con));
            }
        }
    }
}
