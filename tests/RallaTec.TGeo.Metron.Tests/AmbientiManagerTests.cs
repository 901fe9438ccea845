using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using RallaTec.TGeo.Helpers.Metron;
using Xunit;

namespace RallaTec.TGeo.Metron.Tests
{
    /// <summary>
    /// The environments read from a small multi-Metron installation written here: the folder of
    /// environment ini files, a configurator installation with its M4.ini and no licence.
    /// </summary>
    public class AmbientiManagerTests : IDisposable
    {
        private readonly string _root = Path.Combine(Path.GetTempPath(), "tgeo_amb_" + Guid.NewGuid().ToString("N"));
        private readonly string _multi;
        private readonly string _metron;

        public AmbientiManagerTests()
        {
            _multi = Directory.CreateDirectory(Path.Combine(_root, "multi")).FullName;
            _metron = Directory.CreateDirectory(Path.Combine(_root, "Metron4")).FullName;
            File.WriteAllText(Path.Combine(_metron, "Metron4.exe"), "");
            File.WriteAllText(Path.Combine(_metron, "M4.ini"), "[TXE]\r\ntprint_enable=1\r\ntrend_enable=0\r\n");
            File.WriteAllText(Path.Combine(_multi, "Azienda.ini"), "[Azienda]\r\nDescrizione=Arredi Nord\r\n");
            ScriviAmbiente("cucine", "nome=Cucine", "PathMetron=" + Path.Combine(_metron, "Metron4.exe"), "WorkingDirMetron=" + _metron, "Posizione=2,1", "friend1=Bagni");
            ScriviAmbiente("bagni", "nome=Bagni", "PathMetron=" + Path.Combine(_root, "manca", "Metron4.exe"), "WorkingDirMetron=" + Path.Combine(_root, "manca"));
            ScriviAmbiente("vecchio", "nome=Vecchio", "escludi=1", "PathMetron=" + Path.Combine(_metron, "Metron4.exe"), "WorkingDirMetron=" + _metron);
            File.WriteAllText(Path.Combine(_multi, "note.ini"), "[altro]\r\nnome=Niente\r\n");
            AmbientiManager.CreaAmbientiManager();
            AmbientiManager.Manager.Clear();
        }

        public void Dispose()
        {
            AmbientiManager.Manager.Clear();
            try { Directory.Delete(_root, true); } catch { }
        }

        private void ScriviAmbiente(string file, params string[] voci)
        {
            File.WriteAllText(Path.Combine(_multi, file + ".ini"), "[ambiente]\r\n" + string.Join("\r\n", voci) + "\r\n");
        }

        [Fact]
        public void AmbientiLettiDagliIniConMetronValidoENessunaLicenza()
        {
            AmbientiManager.Manager.FillMulti(new DirectoryInfo(_multi), _root, null);

            var ambiente = Assert.Single(AmbientiManager.Manager.AmbientiTutti);
            Assert.Equal("Cucine", ambiente.CodAmbiente);
            Assert.Equal(new[] { 2, 1 }, ambiente.Posizione);
            Assert.Equal(new[] { "Bagni" }, ambiente.NomiAmbientiFriend);
            Assert.True(ambiente.TPrintEnabled);
            Assert.False(ambiente.TRendEnabled);
            Assert.True(AmbientiManager.IsTPrintEnabled());
            Assert.Equal(1, AmbientiManager.Manager.NumAmbienti);
            // no license.dat in the installation: the licence check keeps the environment out
            Assert.False(ambiente.Metron.m_licenza.IsValida());
            Assert.Empty(AmbientiManager.Manager.AmbientiConUserIdentityValida);
        }

        [Fact]
        public void RegisterScriveLeImpostazioniCheLAmbienteRilegge()
        {
            var ini = new FileInfo(Path.Combine(_multi, "cucine.ini"));
            Assert.True(AmbientiManager.RegisterSettings(ini));
            string file = Path.Combine(_multi, "cucine.tgeo.settings");
            Assert.True(File.Exists(file));

            // the environment's own value, set in its file, wins over the user's settings
            var doc = new XmlDocument();
            doc.Load(file);
            var valore = (XmlElement)doc.SelectSingleNode("/settings/setting[@name='WebServiceUrl']/value");
            valore.InnerText = "http://127.0.0.1:8090/cucine";
            doc.Save(file);

            AmbientiManager.Manager.FillMulti(new DirectoryInfo(_multi), _root, null);
            var ambiente = AmbientiManager.Manager.AmbientiTutti.Single();
            Assert.Equal("http://127.0.0.1:8090/cucine", ((Properties.Settings)ambiente.Settings).WebServiceUrl);
        }

        [Fact]
        public void InTGeoUnico_UnaCartellaLogsVuotaNonEscludeLAmbiente()
        {
            string tgeo = Directory.CreateDirectory(Path.Combine(_root, "tgeo", "logs")).Parent.FullName;
            ScriviAmbiente("cucine", "nome=Cucine", "PathMetron=" + Path.Combine(_metron, "Metron4.exe"), "WorkingDirMetron=" + _metron, "PathTGeo=" + tgeo);
            AmbientiManager.RegisterSettings(new FileInfo(Path.Combine(_multi, "cucine.ini")));
            bool unico = Properties.Settings.Default.TGeoUnico;
            Properties.Settings.Default.TGeoUnico = true;
            try
            {
                AmbientiManager.Manager.FillMulti(new DirectoryInfo(_multi), _root, null);
            }
            finally
            {
                Properties.Settings.Default.TGeoUnico = unico;
            }

            Assert.Equal("Cucine", Assert.Single(AmbientiManager.Manager.AmbientiTutti).CodAmbiente);
        }

        [Fact]
        public void ClientiAggiornatiIeriSonoDaAggiornareAllAvvio()
        {
            AmbientiManager.Manager.FillMulti(new DirectoryInfo(_multi), _root, null);
            var ambiente = (AmbienteTGeo)AmbientiManager.Manager.AmbientiTutti.Single();
            ambiente.Settings["EstimateSendMode"] = "WebService";
            var sm = new JaldaTor.TGeo.NetClient.ServerManager { EnableAggiornaClienti = true, EnableAggiornaClientiAvvioUnaVolta = true };
            typeof(AmbienteTGeo).GetField("ServerManagerPrincipale", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(ambiente, sm);
            ambiente.DataLastAggClienti = DateTime.Today.AddDays(-1);

            Assert.True(ambiente.IsClientiDaAggiornare());
        }
    }
}
