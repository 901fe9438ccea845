using System.Collections.Generic;
using System.IO;
using RallaTec.TGeo.Objects;
using Xunit;

namespace RallaTec.TGeo.Objects.Tests
{
    public class AziendaTests
    {
        [Fact]
        public void EsportaJson_EnvironmentWithoutCollections_DoesNotHideTheNextOnes()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            try
            {
                string iniPath = Path.Combine(dir, "bagni.ini");
                // Group 1 is described as Bagni, and collection B1 belongs to it.
                File.WriteAllText(iniPath, "[Gruppo01]\nDescrizione=Bagni\n[collezione]\ncodice=B1\nGruppo=1\n");
                var ini = new IniFile(iniPath);
                var azi = new Azienda(dir) { PathHtml = Path.Combine(dir, "index.html") };
                azi.CaricaGruppi(ini);
                // Environment A has no collections and is added before B. The export must still
                // reach B's collection after it.
                azi.AggiungiAmbiente(new Ambiente("A", azi));
                var bagni = new Ambiente("B", azi);
                var coll = new Collezione(bagni);
                coll.CaricaDaIni(ini, "Bagni", iniPath);
                bagni.Collezioni = new List<Collezione> { coll };
                azi.AggiungiAmbiente(bagni);

                azi.EsportaJson("", new PasswordCollAmbiente[0]);

                // B1 showing up in jsonData.js proves that the environment without collections did
                // not stop the export.
                Assert.Contains("\"B1\"", File.ReadAllText(Path.Combine(dir, "jsonData.js")));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
