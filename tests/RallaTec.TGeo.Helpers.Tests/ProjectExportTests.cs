using System;
using System.IO;
using System.Linq;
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

        public void Dispose()
        {
            AmbientiManager.Manager?.Clear();
            try { File.Delete(_db); } catch { }
            try { File.Delete(_zip); } catch { }
        }

        private static Preventivo Salva(Library lib, int cliente, string id, string riferimento, string stato, Preventivo progetto)
        {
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
                using (var zip = new ZipFile(_zip))
                {
                    voci = zip.Cast<ZipEntry>().Select(e => e.Name).OrderBy(n => n, StringComparer.Ordinal).ToArray();
                }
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
                AmbientiManager.Manager.Clear();
                int prima = lib.TGeoDA.GetListaPreventiviRiferimento("Casa Rossi").Count();
                Assert.True(PreventivoHelper.ImportaProgetto(_zip, lib, 2).IsNullOrEmpty());
                Assert.Equal(prima, lib.TGeoDA.GetListaPreventiviRiferimento("Casa Rossi").Count());
            }
        }
    }
}
