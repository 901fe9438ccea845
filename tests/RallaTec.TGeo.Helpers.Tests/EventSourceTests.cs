using RallaTec.TGeo.Objects;
using Xunit;

namespace RallaTec.TGeo.Helpers.Tests
{
    /// <summary>
    /// The wall file the configurator gets for a quote: asked of the integrations in the order
    /// they registered.
    /// </summary>
    public class EventSourceTests
    {
        private class Overrider : TGeoPreventiviOverrider
        {
            private readonly string _file;

            public Overrider(string file)
            {
                _file = file;
            }

            public int Chiamate { get; private set; }

            public string getWallFile(TGeoPreventivoEvent arg)
            {
                Chiamate++;
                return _file;
            }
        }

        [Fact]
        public void GetWallFile_TakesTheFirstIntegrationThatAnswers_EachAskedOnce()
        {
            // Source is one shared instance. The finally removes everything added here so later
            // tests start without these integrations.
            TGeOEventSource source = TGeOEventSource.Source;
            // An empty answer counts as no answer, so the next integration is asked.
            var vuoto = new Overrider(string.Empty);
            var primo = new Overrider("muri1.xml");
            var secondo = new Overrider("muri2.xml");
            source.addOverrider(vuoto);
            source.addOverrider(primo);
            // primo is added twice, yet it is asked only once below.
            source.addOverrider(primo);
            source.addOverrider(secondo);
            try
            {
                var evento = new TGeoPreventivoEvent(new PreventivoKey("W1", "P1"), true);
                Assert.Equal("muri1.xml", source.getWallFile(evento));
                Assert.Equal(1, vuoto.Chiamate);
                Assert.Equal(1, primo.Chiamate);
                // Once an integration has answered, the ones registered after it are not asked.
                Assert.Equal(0, secondo.Chiamate);

                // A single remove is enough to take primo out for good.
                source.removeOverrider(primo);
                Assert.Equal("muri2.xml", source.getWallFile(evento));
            }
            finally
            {
                source.removeOverrider(vuoto);
                source.removeOverrider(primo);
                source.removeOverrider(secondo);
            }
        }
    }
}
