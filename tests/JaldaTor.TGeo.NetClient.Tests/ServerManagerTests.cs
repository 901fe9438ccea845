using System.IO;
using JaldaTor.TGeo.NetClient;
using RallaTec.TGeo.Objects;
using Xunit;

namespace JaldaTor.TGeo.NetClient.Tests
{
    public class ServerManagerTests
    {
        /// <summary>
        /// Before the link is up, the flags are read from the capabilities cached for the server;
        /// an old server left none there.
        /// </summary>
        [Fact]
        public void CapabilitiesVuoteInCache_PrimaDelCollegamento_DannoIValoriDiBase()
        {
            string cache = Path.Combine(Path.GetTempPath(), "ServerManagerTests");
            Directory.CreateDirectory(cache);
            WebCacher.InitMono(cache, true);
            var sm = new ServerManager();
            sm.SetConfig(new Ambiente("A", null), "http://localhost/TGeoService.asmx", null, "P01", null, "it", false, 0, false, DestinazioneConnessione.WebService);
            WebCacher.Cache.ServerCapabilitesCache[sm.BaseURL] = new SerializableDictionary<string, object>();

            Assert.False(sm.EnableTipoOrdine);
            Assert.Equal(TipoNotificaAnnulloOrdine.Nessuna, sm.NotificaAnnulloOrdine);
        }
    }
}
