using System;
using System.IO;
using System.Linq;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.Plugin.XMLImportExport;
using Xunit;

namespace RallaTec.TGeo.Metron.Tests
{
    /// <summary>
    /// The customer list handed over as XML (Metron's export, the server's download): written by
    /// one archive, read into another, matched on a second import.
    /// </summary>
    public class XMLClientiImporterTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "tgeo_xml_" + Guid.NewGuid().ToString("N"));

        public XMLClientiImporterTests()
        {
            Directory.CreateDirectory(_dir);
        }

        public void Dispose()
        {
            try { Directory.Delete(_dir, true); } catch { }
        }

        private string NuovoArchivio(string nome)
        {
            // Each archive is its own SQLite file in _dir. BinaryGUID=False makes
            // System.Data.SQLite store GUIDs as text.
            string cs = "Data Source=" + Path.Combine(_dir, nome + ".sqlite") + ";Version=3;BinaryGUID=False";
            using (Database db = new Database(cs))
            {
                db.CreateBaseDatabase(true);
            }
            return cs;
        }

        [Fact]
        public void ClientiEsportatiSonoImportatiEPoiAggiornati()
        {
            string origine = NuovoArchivio("origine");
            string file = Path.Combine(_dir, "clienti.xml");
            using (Library lib = new Library(origine))
            {
                lib.TGeoDA.InsertClienteDetailed(new Cliente { sRagioneSociale = "Rossi Arredi", sCognome = "Rossi", sCitta = "Udine" }, null, true);
                new XMLClientiImporter().doExport(lib, file);
            }

            string destinazione = NuovoArchivio("destinazione");
            // An empty environment is enough, because the import only needs one to pass along.
            Ambiente amb = Ambiente.EmptyFactory();
            using (Library lib = new Library(destinazione))
            {
                XMLClientiImporter importer = new XMLClientiImporter();
                importer.DoImport(amb, destinazione, file, lib);
                Assert.False(importer.ConErrori);
                Assert.Single(importer.IDElaborati);
                Cliente importato = lib.TGeoDA.GetClienti(null).Single();
                Assert.Equal("Rossi Arredi", importato.sRagioneSociale);
                Assert.Equal("Udine", importato.sCitta);

                // The same file is imported a second time. It must match the existing customer
                // instead of inserting a new one, so the count stays 1 and the processed id is the
                // first import's id.
                importer.DoImport(amb, destinazione, file, lib);
                Assert.Single(lib.TGeoDA.GetClienti(null));
                Assert.Equal(importato.iId, importer.IDElaborati.Single());
            }
        }

        [Fact]
        public void ImportSenzaFileOSuArchivioNonTGeoFallisce()
        {
            string destinazione = NuovoArchivio("vuoto");
            using (Library lib = new Library(destinazione))
            {
                XMLClientiImporter importer = new XMLClientiImporter();
                // Assert.Throws checks the exact type, so the missing file must raise Exception
                // itself and not a subclass.
                Assert.Throws<Exception>(() => importer.DoImport(Ambiente.EmptyFactory(), destinazione, Path.Combine(_dir, "manca.xml"), lib));

                string file = Path.Combine(_dir, "clienti.xml");
                // The export from the empty archive gives an existing file, so the next failure
                // can come only from the target.
                new XMLClientiImporter().doExport(lib, file);
                // altro.sqlite never goes through CreateBaseDatabase, so it has none of the TGeo
                // tables.
                string nonTGeo = "Data Source=" + Path.Combine(_dir, "altro.sqlite") + ";Version=3";
                Assert.Throws<Exception>(() => importer.DoImport(Ambiente.EmptyFactory(), nonTGeo, file, lib));
            }
        }
    }
}
