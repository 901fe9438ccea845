using System.IO;
using System.Xml.Linq;
using Xunit;

namespace JaldaTor.TGeo.Righe.Library.Tests
{
    /// <summary>
    /// ImportRigheXML.GetVersione: which layout of the configurator's XML the import reads. The
    /// import itself stores through the OLE DB tables, which Mono cannot open.
    /// </summary>
    public class ImportRigheXMLTests
    {
        private static string Scrivi(string testo)
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, testo);
            return file;
        }

        [Fact]
        public void GetVersione_Declaration20_IsRewrittenLoadableAndMarked_SecondReadGives2()
        {
            // Declared version 2.0. GetVersione rewrites the file to a 1.0 declaration and moves
            // the 2 into a version attribute on progetto.
            string file = Scrivi("<?xml version=\"2.0\" encoding=\"UTF-8\"?>\n<progetto><righe/></progetto>\n");
            try
            {
                Assert.Equal(2, ImportRigheXML.GetVersione(file));

                XDocument doc = XDocument.Load(file);
                Assert.Equal("1.0", doc.Declaration.Version);
                Assert.Equal("2", doc.Element("progetto").Attribute("version").Value);
                // After the rewrite the attribute still gives 2, so a second read changes nothing.
                Assert.Equal(2, ImportRigheXML.GetVersione(file));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void GetVersione_ReadsProgettoAttribute_DefaultsAndErrorsGive1()
        {
            string conAttributo = Scrivi("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<progetto version=\"3\"/>\n");
            string senza = Scrivi("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<progetto/>\n");
            string vuoto = Scrivi("");
            try
            {
                Assert.Equal(3, ImportRigheXML.GetVersione(conAttributo));
                Assert.Equal(1, ImportRigheXML.GetVersione(senza));
                // An empty file and a missing file both give 1 instead of throwing.
                Assert.Equal(1, ImportRigheXML.GetVersione(vuoto));
                Assert.Equal(1, ImportRigheXML.GetVersione(Path.Combine(Path.GetTempPath(), "manca-" + Path.GetRandomFileName())));
            }
            finally
            {
                File.Delete(conAttributo);
                File.Delete(senza);
                File.Delete(vuoto);
            }
        }
    }
}
