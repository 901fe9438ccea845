using System.IO;
using RallaTec.TGeo.Objects;
using Xunit;

namespace RallaTec.TGeo.Objects.Tests
{
    public class IniFileTests
    {
        [Fact]
        public void IniFile_ReadsAndWritesKeysOfOneSection()
        {
            string path = Path.GetTempFileName();
            try
            {
                File.WriteAllText(path, "[ambiente]\nNome=Cucine\n[collezione]\nbdm=\"base.bdm\"\ncodice=C1\n");
                var ini = new IniFile(path);
                // Section and key match regardless of case, and the surrounding quotes of the
                // value are stripped.
                Assert.Equal("base.bdm", ini.IniReadValue("Collezione", "BDM"));
                // A key that lives only in another section reads as an empty string, not null.
                Assert.Equal(string.Empty, ini.IniReadValue("ambiente", "codice"));

                ini.IniWriteValue("ambiente", "Nome", "Bagni");
                ini.IniWriteValue("nuova", "x", "1");
                Assert.Equal("Bagni", ini.IniReadValue("ambiente", "nome"));
                // A new IniFile on the same path sees the value, so the write reached the file
                // itself.
                Assert.Equal("1", new IniFile(path).IniReadValue("nuova", "x"));
                // Keys come back in the order they appear in the file.
                Assert.Equal(new[] { "bdm", "codice" }, ini.GetKeys("collezione"));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
