using System;
using System.IO;
using System.Linq;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.Objects;
using Xunit;

namespace RallaTec.TGeo.Tests
{
    /// <summary>
    /// The sent-orders report (Azioni) on a SQLite file, as it opens: its default range is the
    /// last seven days up to the whole of today.
    /// </summary>
    public class ReportOrdiniInviatiTests : IDisposable
    {
        /// <summary>
        /// A fresh file name per test, so runs never share a database.
        /// </summary>
        private readonly string _db = Path.Combine(Path.GetTempPath(), "tgeo_report_" + Guid.NewGuid().ToString("N") + ".sqlite");

        public void Dispose()
        {
            // A delete that fails must not turn a passed test into a failed one.
            try { File.Delete(_db); } catch { }
        }

        [Fact]
        public void DefaultRange_ListsTheOrdersOfTheLastWeekIncludingToday()
        {
            // The schema is built with this string and Library reopens the same one, so both work
            // on the same file.
            string cs = "Data Source=" + _db + ";Version=3;BinaryGUID=False";
            using (Database db = new Database(cs))
            {
                db.CreateBaseDatabase(true);
            }
            using (Library lib = new Library(cs))
            {
                int cliente = lib.TGeoDA.InsertClienteDetailed(new Cliente { sRagioneSociale = "Rossi" }, null, true);
                // Orders sent 1, 48 and 480 hours ago: 480 hours is 20 days, so only the first two
                // fall in the seven-day default range.
                foreach (int ore in new[] { 1, 48, 480 })
                {
                    // The insertion date is 30 days back for all three, so only the send date can
                    // decide which ones are listed.
                    lib.SalvaPreventivoSuDB(new Preventivo { sId = "O" + ore, sPostazioneId = "P1", iClienteId = cliente, sStato = "Inviato", sRiferimento = "R" + ore, dDataInserimento = DateTime.Now.AddDays(-30) });
                    lib.TGeoDA.TblAdapterPreventiviUpdateEstimateDateSent(DateTime.Now.AddHours(-ore), "O" + ore, "P1");
                }
                using (var form = new FormReportOrdiniInviati(lib))
                {
                    form.Show();
                    // Sorted, because the form's own order is not what this asserts.
                    Assert.Equal(new[] { "O1", "O48" }, form.OrdiniSelezionatiPrev.Select(p => p.sId).OrderBy(s => s));
                }
            }
        }
    }
}
