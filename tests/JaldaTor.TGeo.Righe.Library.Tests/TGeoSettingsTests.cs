using JaldaTor.TGeo.Library;
using Xunit;

namespace JaldaTor.TGeo.Righe.Library.Tests
{
    /// <summary>
    /// TGeoSettings read from the test host, whose config holds no settings section of the program.
    /// </summary>
    public class TGeoSettingsTests
    {
        [Fact]
        public void ShowVarianti_WithoutSettingsSection_IsFalse()
        {
            Assert.False(TGeoSettings.Default.ShowVarianti);
        }
    }
}
