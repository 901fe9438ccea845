using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrightIdeasSoftware;
using ICSharpCode.SharpZipLib.Zip;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.Helpers.Metron;
using RallaTec.TGeo.Objects;
using Xunit;

namespace RallaTec.TGeo.Helpers.Tests
{
    /// <summary>
    /// A project written to its export file (.tgeoprg) and read back, on a SQLite file as the
    /// program opens it.
    /// </summary>
    public class ProjectExportTests : IDisposable
    {
        private readonly string _db = Path.Combine(Path.GetTempPath(), "tgeo_export_" + Guid.NewGuid().ToString("N") + ".sqlite");
        private readonly string _zip = Path.Combine(Path.GetTempPath(), "tgeo_export_" + Guid.NewGuid().ToString("N") + ".tgeoprg");
        private readonly string _metron = Path.Combine(Path.GetTempPath(), "tgeo_export_" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            // The environment manager is shared. Clearing it stops the environment read in one
            // test from reaching the next.
            AmbientiManager.Manager?.Clear();
            try { File.Delete(_db); } catch { }
            try { File.Delete(_zip); } catch { }
            try { Directory.Delete(_metron, true); } catch { }
        }

        private static Preventivo Salva(Library lib, int cliente, string id, string riferimento, string stato, Preventivo progetto)
        {
            // A quote with no parent is itself a project. Owner "Cucine" is the environment name
            // the second test reads from its ini.
            var p = new Preventivo { sId = id, sPostazioneId = "P1", iClienteId = cliente, sStato = stato, sRiferimento = riferimento, dDataInserimento = DateTime.Now, Owner = "Cucine", Progetto = progetto == null };
            if (progetto != null)
            {
                p.ProgettoPreventivoId = progetto.sId;
                p.ProgettoPostazioneId = progetto.sPostazioneId;
            }
            lib.SalvaPreventivoSuDB(p);
            return p;
        }

        private static void Allega(Library lib, Preventivo p, string nome, string tipo, bool anteprima)
        {
            lib.TGeoDA.OggettoAllega(p.Key, new Oggetto { sFileNome = nome, sFileTipo = tipo, bAnteprima = anteprima, bFileByte = new byte[] { 1, 2, 3 } });
        }

        [Fact]
        public void ProgettoEsportatoConTestateClienteEDisegniERifiutatoSenzaAmbienteValido()
        {
            string cs = "Data Source=" + _db + ";Version=3";
            using (Database db = new Database(cs))
            {
                db.CreateBaseDatabase(true);
            }
            using (Library lib = new Library(cs))
            {
                int cliente = lib.TGeoDA.InsertClienteDetailed(new Cliente { sRagioneSociale = "Rossi", sCodiceCliente = "C1" }, null, true);
                Preventivo progetto = Salva(lib, cliente, "PRJ1", "Casa Rossi", "Inserito", null);
                Preventivo cucina = Salva(lib, cliente, "Q1", "Cucina/1", "Inserito", progetto);
                Preventivo cancellato = Salva(lib, cliente, "Q2", "Bagno", "Cancellato", progetto);
                Allega(lib, cucina, "Q1.rit", "rit", false);
                Allega(lib, cucina, "Q1.jpg", "jpg", true);
                Allega(lib, cucina, "Q1.pdf", "pdf", false);
                Allega(lib, cancellato, "Q2.rit", "rit", false);

                // only a project is exported
                Assert.False(PreventivoHelper.EsportaProgetto(lib, cucina, _zip));
                Assert.True(PreventivoHelper.EsportaProgetto(lib, progetto, _zip));

                // the project's header and customer, then each quote that is not cancelled under
                // "prev{n}": its header by reference, its drawing and previews beside their data
                string[] voci;
                // Sorting by ordinal makes the expected list the same whatever the culture.
                using (var zip = new ZipFile(_zip))
                {
                    voci = zip.Cast<ZipEntry>().Select(e => e.Name).OrderBy(n => n, StringComparer.Ordinal).ToArray();
                }
                // The slash in "Cucina/1" comes out as an underscore in the entry name. The
                // cancelled Q2 and the pdf are not written.
                Assert.Equal(new[]
                {
                    "cliente.xml",
                    "prev0.Cucina_1.testata.xml",
                    "prev0.Q1.jpg",
                    "prev0.Q1.jpg.oggetto.xml",
                    "prev0.Q1.rit",
                    "prev0.Q1.rit.oggetto.xml",
                    "testata_progetto.xml",
                }, voci);

                // read back, a quote whose environment is not valid (none is, with no licence)
                // is left out, and a project with none left is not imported
                AmbientiManager.CreaAmbientiManager();
                // With nothing loaded, no quote's environment is valid.
                AmbientiManager.Manager.Clear();
                int prima = lib.TGeoDA.GetListaPreventiviRiferimento("Casa Rossi").Count();
                Assert.True(PreventivoHelper.ImportaProgetto(_zip, lib, 2).IsNullOrEmpty());
                // The reference count is unchanged, so nothing was written by the rejected import.
                Assert.Equal(prima, lib.TGeoDA.GetListaPreventiviRiferimento("Casa Rossi").Count());
            }
        }

        /// <summary>
        /// The project menu's export on the main window: the save dialog takes the file name, the
        /// program's confirmation is read and closed; the file is then imported with the
        /// environment "Cucine" read from its ini (no licence).
        /// </summary>
        [Fact]
        public void ProgettoEsportatoDalMenuConfermatoEReimportatoConIDisegni()
        {
            Directory.CreateDirectory(_metron);
            // An empty file is enough to stand for the executable the ini points at.
            File.WriteAllText(Path.Combine(_metron, "Metron4.exe"), "");
            File.WriteAllText(Path.Combine(_metron, "cucine.ini"), "[ambiente]\r\nnome=Cucine\r\nPathMetron=" + Path.Combine(_metron, "Metron4.exe") + "\r\nWorkingDirMetron=" + _metron + "\r\n");
            AmbientiManager.CreaAmbientiManager();
            AmbientiManager.Manager.Clear();
            // Reads cucine.ini from the folder, so "Cucine", the quotes' Owner, becomes a known
            // environment.
            AmbientiManager.Manager.FillMulti(new DirectoryInfo(_metron), _metron, null);
            string cs = "Data Source=" + _db + ";Version=3";
            using (Database db = new Database(cs))
            {
                db.CreateBaseDatabase(true);
            }
            using (Library lib = new Library(cs))
            using (FormMain main = new FormMain())
            using (var timer = new Timer { Interval = 200 })
            {
                int cliente = lib.TGeoDA.InsertClienteDetailed(new Cliente { sRagioneSociale = "Rossi", sCodiceCliente = "C1" }, null, true);
                Preventivo progetto = Salva(lib, cliente, "PRJ1", "Casa Rossi", "Inserito", null);
                Preventivo cucina = Salva(lib, cliente, "Q1", "Cucina", "Inserito", progetto);
                Allega(lib, cucina, "Q1.rit", "rit", false);
                Allega(lib, cucina, "Q1.jpg", "jpg", true);

                // a quote of the project selected in the main window's grid
                BindingFlags privato = BindingFlags.NonPublic | BindingFlags.Instance;
                // The window gets the test's library through its private field.
                typeof(FormMain).GetField("_library", privato).SetValue(main, lib);
                var griglia = (JaldaTor.TGeO.GUI.GrigliaPreventivi.GrigliaPreventivi)typeof(FormMain).GetField("usrGrigliaPreventivi", privato).GetValue(main);
                griglia.Init(lib, main, _metron, false, "P1");
                var lista = (DataListView)griglia.Controls.Find("dataListViewPreventivi", true).Single();
                // Reading Handle creates the list view's native window, so the objects and
                // selection set next reach a live control.
                Assert.NotEqual(IntPtr.Zero, lista.Handle);
                lista.SetObjects(new[] { cucina });
                lista.SelectedObject = cucina;

                var messaggi = new List<string>();
                timer.Tick += (s, e) =>
                {
                    // The list is copied first because closing a form changes OpenForms during the
                    // loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != main).ToList())
                    {
                        if (f.GetType().Name == "MessageBoxForm")
                        {
                            // The message text is taken from the box's private field before the
                            // box is closed.
                            messaggi.Add((string)f.GetType().GetField("msgbox_text", privato).GetValue(f));
                            f.Close();
                        }
                        else if (f.AcceptButton != null)
                        {
                            // The save dialog proposes the project's reference as the file name,
                            // and that combo gets the zip path instead.
                            f.Controls.Cast<Control>().OfType<ComboBox>().Single(c => c.Text == "Casa Rossi").Text = _zip;
                            f.AcceptButton.PerformClick();
                        }
                    }
                };
                timer.Start();
                // The handler is called with the project-export item as sender, as a click on that
                // item would call it.
                typeof(FormMain).GetMethod("toolStripMenuItemExport_Click", privato).Invoke(main, new object[] { typeof(FormMain).GetField("toolStripMenuItemProgettoEsporta", privato).GetValue(main), EventArgs.Empty });
                timer.Stop();
                // Exactly one message is shown: the confirmation carrying the path.
                Assert.Equal(new[] { "Esportazione eseguita in " + _zip }, messaggi);

                // each quote comes back with its drawing, renamed after its new id, and its preview
                Assert.False(PreventivoHelper.ImportaProgetto(_zip, lib, 2).IsNullOrEmpty());
                // The imported project's reference gets " COPIA (1)" added, so it stays apart from
                // the original.
                Preventivo copia = lib.TGeoDA.GetPreventiviDelProgetto2(lib.TGeoDA.GetListaPreventiviRiferimento("Casa Rossi COPIA (1)").Single().Key, false).Single();
                // The drawing is renamed after the copy's new id, while the preview keeps its
                // name.
                Assert.Equal(new[] { copia.sId + ".rit", "Q1.jpg" }, lib.TGeoDA.GetOggetti(copia.Key, false, "").Select(o => o.sFileNome).OrderBy(n => n, StringComparer.Ordinal));
            }
        }
    }
}
