using System.Data.SQLite;
using Xunit;

namespace JaldaTor.TGeo.Righe.Library.Tests
{
    /// <summary>
    /// The deletes that Import3CAD and ImportRigheXML run before an import, on the caller's
    /// connection and transaction (SQLite here: the statements are plain SQL).
    /// </summary>
    public class HelpersTests
    {
        /// <summary>
        /// An in-memory database lives only as long as this connection, so every test starts from
        /// the same rows. "P'1" puts a quote inside the id. Position B and quote P2 show that
        /// deletes stay within one quote and position.
        /// </summary>
        private static SQLiteConnection Apri()
        {
            var con = new SQLiteConnection("Data Source=:memory:");
            con.Open();
            Esegui(con, "CREATE TABLE preventivi_righe (preventivo_id TEXT, postazione_id TEXT, riga_id TEXT, fg_tipo INTEGER)");
            Esegui(con, "CREATE TABLE preventivi_allestimenti (preventivo_id TEXT, postazione_id TEXT, c_allestimento TEXT)");
            Esegui(con, "INSERT INTO preventivi_righe VALUES ('P''1','A','m',0), ('P''1','A','g',1), ('P''1','A','x',2), ('P''1','B','x',2), ('P2','A','x',2)");
            Esegui(con, "INSERT INTO preventivi_allestimenti VALUES ('P''1','A','NULLALL'), ('P''1','A','ALL1'), ('P''1','A','XMLALL'), ('P2','A','ALL1')");
            return con;
        }

        private static void Esegui(SQLiteConnection con, string sql)
        {
            using (var cmd = new SQLiteCommand(sql, con))
            {
                cmd.ExecuteNonQuery();
            }
        }

        private static string Righe(SQLiteConnection con, string tabella, string colonne)
        {
            // Sorting and joining the rows gives one string that can be compared at once. The
            // table and column names are this file's own literals.
            using (var cmd = new SQLiteCommand("SELECT group_concat(r, ' ') FROM (SELECT preventivo_id || '/' || postazione_id || '/' || " + colonne + " AS r FROM " + tabella + " ORDER BY 1)", con))
            {
                return cmd.ExecuteScalar().ToString();
            }
        }

        [Fact]
        public void ClearDbRighe_EachKindDeletesOnlyItsOwnLinesOfThatQuote()
        {
            using (var con = Apri())
            {
                var h = new Helpers(con, null);

                // Only the fg_tipo 2 line of P'1/A goes. P'1/B and P2 keep theirs.
                h.ClearDbRigheXML("P'1", "A");
                Assert.Equal("P'1/A/g/1 P'1/A/m/0 P'1/B/x/2 P2/A/x/2", Righe(con, "preventivi_righe", "riga_id || '/' || fg_tipo"));

                // The XML clear has already run, so this removes only the fg_tipo 1 line. The
                // fg_tipo 0 line survives both.
                h.ClearDbRigheMetron("P'1", "A");
                Assert.Equal("P'1/A/m/0 P'1/B/x/2 P2/A/x/2", Righe(con, "preventivi_righe", "riga_id || '/' || fg_tipo"));
            }
        }

        [Fact]
        public void ClearAllestimenti_KeepsNULLALL_ClearAllestimentiXML_OnlyXMLALL()
        {
            using (var con = Apri())
            {
                var h = new Helpers(con, null);

                // Only XMLALL is removed.
                h.ClearAllestimentiXML("P'1", "A");
                Assert.Equal("P'1/A/ALL1 P'1/A/NULLALL P2/A/ALL1", Righe(con, "preventivi_allestimenti", "c_allestimento"));

                // Everything of P'1/A except NULLALL is removed.
                h.ClearAllestimenti("P'1", "A");
                Assert.Equal("P'1/A/NULLALL P2/A/ALL1", Righe(con, "preventivi_allestimenti", "c_allestimento"));
            }
        }

        [Fact]
        public void Clear_RunsInsideTheCallersTransaction_AndNotOnAClosedConnection()
        {
            using (var con = Apri())
            {
                using (var tran = con.BeginTransaction())
                {
                    new Helpers(con, tran).ClearRiga("P'1", "A", "m");
                    // The row comes back after the rollback, which shows the delete ran on the
                    // transaction that was given.
                    tran.Rollback();
                }
                Assert.Contains("P'1/A/m", Righe(con, "preventivi_righe", "riga_id"));

                using (var tran = con.BeginTransaction())
                {
                    new Helpers(con, tran).ClearRiga("P'1", "A", "m");
                    tran.Commit();
                }
                Assert.DoesNotContain("P'1/A/m", Righe(con, "preventivi_righe", "riga_id"));
            }

            // This connection is never opened. The call must not throw.
            var chiusa = new SQLiteConnection("Data Source=:memory:");
            new Helpers(chiusa, null).ClearDbRigheXML("P'1", "A");
        }
    }
}
