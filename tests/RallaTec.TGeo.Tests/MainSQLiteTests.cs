using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.Objects;
using Xunit;

namespace RallaTec.TGeo.Tests
{
    /// <summary>
    /// The main window on a SQLite file under Mono, where every OleDb class is refused: the
    /// status bar that each start, database switch and customer edit refreshes, and the timer
    /// that reads the database's info in the background.
    /// </summary>
    public class MainSQLiteTests : IDisposable
    {
        private const BindingFlags Privati = BindingFlags.Instance | BindingFlags.NonPublic;
        private readonly string _file = Path.Combine(Path.GetTempPath(), "tgeo_main_" + Guid.NewGuid().ToString("N") + ".sqlite");

        public void Dispose()
        {
            // CurrentConnectionString is static. It is emptied so that another test does not start
            // on this file.
            FormMain.CurrentConnectionString = string.Empty;
            try { File.Delete(_file); } catch { }
        }

        [Fact]
        public void StatusBar_OnASQLiteFile_ShowsTheCustomerCount()
        {
            string cs = "Data Source=" + _file + ";Version=3";
            using (Database db = new Database(cs))
            {
                db.CreateBaseDatabase(true);
            }
            using (Library lib = new Library(cs))
            using (FormMain form = new FormMain())
            {
                lib.TGeoDA.InsertClienteDetailed(new Cliente { sRagioneSociale = "Rossi" }, null, true);
                // The status bar reads both the static connection string and the form's library,
                // so both are set to the same file.
                FormMain.CurrentConnectionString = cs;
                typeof(FormMain).GetField("_library", Privati).SetValue(form, lib);

                typeof(FormMain).GetMethod("toolStripStatusLabels_Refresh", Privati).Invoke(form, null);

                var clienti = (ToolStripStatusLabel)typeof(FormMain).GetField("toolStripStatusLabelClienti", Privati).GetValue(form);
                // One customer was inserted, so the total shows 1.
                Assert.Equal("Clienti totali: 1", clienti.Text);
            }
        }

        [Fact]
        public void DatabaseTimer_WithTheDatabaseUnreachable_DoesNotEndTheProgram()
        {
            // The folder is deleted after the Library is built, which leaves the database path
            // unreachable when the timer runs.
            string cartella = Directory.CreateDirectory(_file + ".dir").FullName;
            using (Library lib = new Library("Data Source=" + Path.Combine(cartella, "tgeo.sqlite") + ";Version=3"))
            using (FormMain form = new FormMain())
            {
                typeof(FormMain).GetField("_library", Privati).SetValue(form, lib);
                Directory.Delete(cartella, true);

                // The timer callback is called directly with a null state. The test passes as long
                // as this call returns without throwing.
                typeof(FormMain).GetMethod("timerDBProc", Privati).Invoke(form, new object[] { null });
            }
        }
    }
}
