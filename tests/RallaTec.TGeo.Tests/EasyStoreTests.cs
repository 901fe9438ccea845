using RallaTec.TGeo.EasyStore;
using Xunit;

namespace RallaTec.TGeo.Tests
{
    /// <summary>
    /// The commands EasyStore sends: parts split by ';', the action second, then quote id, URL,
    /// key, database and user; the version, for an open, last and optional.
    /// </summary>
    public class EasyStoreTests
    {
        [Fact]
        public void OpenCommandWithoutVersion_IsAccepted()
        {
            ChiamataEasy chiamata = new ChiamataEasy(null, "metronone:;EASYOPEN;1234;https://easy.example;chiave;DB1;7");

            Assert.True(chiamata.IsValid);
            Assert.Equal(EAzione.OPEN, chiamata.Azione);
        }
    }
}
