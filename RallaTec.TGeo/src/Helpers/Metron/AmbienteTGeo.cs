/*
 * Extends the base environment with Metron-specific state. It caches a 64-bit choice in
 * per-company config and resolves the executable path to run from it. In single-install mode it
 * reads head-office parameters once, from the newest log's FileConfig entry and the XML config
 * that entry points to, and caches them in config. It lazily builds, starts and reuses two
 * ServerManager connections, main and head office. ConSedeCentrale allows head-office access only
 * when both identity and URL are non-empty. In single-install mode CaricaParametriSedeCentrale or
 * SalvaParametriSedeCentrale must fill the fields first, or head-office lookups see null.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using System.Xml.XPath;
using RallaTec.TGeo.Objects;
using JaldaTor.TGeO.GUI;
using JaldaTor.TGeo.NetClient;

namespace RallaTec.TGeo.Helpers.Metron
{
    public class AmbienteTGeo : Ambiente
    {
        public bool Escluso { get; set; } = false;
        public bool ClientiControllati;
        public bool PreventiviControllati;
        /// <summary>
        /// Tri-state cache: -1 means not read yet, 0 means off and 1 means on; Is64bit fills it and
        /// Set64bit overwrites it.
        /// </summary>
        private int _64bit = -1;

        private ServerManager ServerManagerPrincipale;
        private ServerManager ServerManagerSedeCentrale;
        private string UserIdentityHeadOffice;
        private string WebServiceUrlHeadOffice;

        public AmbienteTGeo(string codAmbiente, Azienda aziendaPadre) : base(codAmbiente, aziendaPadre)
        {
            // Fixed at construction; it decides whether head-office parameters come from the
            // cached fields or from Settings.
            this._isTgeoUnico = GlobalHelper.IsMetronOne();
        }

        public bool Is64bit()
        {
            // Config is read only once; after that the cached value stands until Set64bit replaces
            // it.
            if (_64bit < 0)
                _64bit = GlobalHelper.IsMetronOne() && AziendaPadre.GetConfig(CodAmbiente, "64bit") == "1" ? 1 : 0;
            return _64bit == 1;
        }
        public void Set64bit(bool value)
        {
            // A true request is stored as 0 when the x64 executable is absent, so the written
            // config never claims 64-bit without the binary.
            _64bit = value && Is64bitEnabled() ? 1 : 0;
            AziendaPadre.WriteConfig(CodAmbiente, "64bit", _64bit.ToString());
        }
        public bool Is64bitEnabled()
        {
            if (!GlobalHelper.IsMetronOne())
                return false;
            var fi = this.Metron.ExePath;
            // Looks for an exe of the same name in a sibling Metronx64 folder, e.g. App\Metron.exe
            // gives App\Metronx64\Metron.exe.
            return File.Exists(Path.Combine(fi.DirectoryName, "Metronx64", fi.Name));
        }

        public FileInfo GetPathExeEffettivo()
        {
            var exePath = this.Metron.ExePath;
            // Falls back to the normal path if the x64 file is missing at this point, even with
            // 64-bit chosen.
            if (this.Is64bit() && this.Is64bitEnabled())
            {
                string p = Path.Combine(exePath.DirectoryName, "Metronx64", exePath.Name);
                if (File.Exists(p))
                    exePath = new FileInfo(p);
            }
            return exePath;
        }

        public void CaricaParametriSedeCentrale()
        {
            if (_isTgeoUnico && Directory.Exists(PathTGeOExe))
            {
                // The Check flag makes the log scan run once; later calls reload the values saved
                // under SedeCentrale.
                if (AziendaPadre.GetConfig("SedeCentrale", "Check") != "1")
                {
                    string fileConfig = null;
                    var dirLogs = new DirectoryInfo(Path.Combine(PathTGeOExe, "logs"));
                    if (dirLogs.Exists)
                    {
                        // Takes the log with the newest write time; within it, the last line
                        // mentioning FileConfig= wins.
                        var lastLog = dirLogs.GetFiles().OrderByDescending(f => f.LastWriteTime).FirstOrDefault();
                        var line = lastLog == null ? null : File.ReadAllLines(lastLog.FullName).LastOrDefault(r => r.Contains("FileConfig="));
                        if (line != null)
                        {
                            // Splits into at most four ';' fields and reads the third as
                            // key=value, e.g. 'a;b;FileConfig=x.config;rest' gives 'x.config'.
                            var sp = line.Split(new[] { ';' }, 4);
                            if (sp.Length > 2 && sp[2].Contains("="))
                                fileConfig = sp[2].Split('=')[1];
                        }
                    }
                    else
                    {
                        var logfile = Path.Combine(PathTGeOExe, "tgeo.log");
                        if (File.Exists(logfile))
                        {
                            // Layout without a logs folder: the whole matching line is key=value,
                            // and the text after the first '=' is used.
                            fileConfig = File.ReadAllLines(logfile).LastOrDefault(r => r.Contains("FileConfig="))?.Split('=')[1];
                        }
                    }
                    if (fileConfig != null && File.Exists(fileConfig))
                    {
                        var xDoc = XDocument.Load(fileConfig);
                        // Finds the first element whose name attribute matches, then its first
                        // nested value element; the result is null if either is missing.
                        UserIdentityHeadOffice = xDoc.Descendants().Where(x => (string)x.Attribute("name") == "UserIdentityHeadOffice").FirstOrDefault()?.Descendants("value").FirstOrDefault()?.Value;
                        WebServiceUrlHeadOffice = xDoc.Descendants().Where(x => (string)x.Attribute("name") == "WebServiceUrlHeadOffice").FirstOrDefault()?.Descendants("value").FirstOrDefault()?.Value;
                    }
                    // These are written even when null, so the Check flag below stops future scans
                    // whatever was found.
                    AziendaPadre.WriteConfig("SedeCentrale", "UserIdentityHeadOffice", UserIdentityHeadOffice);
                    AziendaPadre.WriteConfig("SedeCentrale", "WebServiceUrlHeadOffice", WebServiceUrlHeadOffice);
                    AziendaPadre.WriteConfig("SedeCentrale", "Check", "1");
                }
                else
                {
                    UserIdentityHeadOffice = AziendaPadre.GetConfig("SedeCentrale", "UserIdentityHeadOffice");
                    WebServiceUrlHeadOffice = AziendaPadre.GetConfig("SedeCentrale", "WebServiceUrlHeadOffice");
                }
            }
        }

        private Properties.Settings getSettings()
        {
            return Settings as Properties.Settings;
        }

        public override string ToString()
        {
            return this.NomeVisibile;
        }

        /// <summary>
        /// False until GetServerManager has created the main manager.
        /// </summary>
        public bool IsAgenteAzienda => ServerManagerPrincipale?.IsAgente ?? false;
        public string Agente => IsAgenteAzienda ? "AGE" : "RIV";

        public bool AggiornaClientiEnabled()
        {
            var sm = this.GetServerManager(DestinazioneConnessione.Principale);
            return sm?.EnableAggiornaClienti ?? false;
        }

        public ServerManager GetServerManager(DestinazioneConnessione destPreferenziale)
        {
            // Head-office requests never fall back to the main connection; they return null when
            // parameters are missing.
            if (destPreferenziale == DestinazioneConnessione.SedeCentrale)
            {
                if (!ConSedeCentrale())
                    return null;
                return GetServerManagerSedeCentrale();
            }

            // The main connection exists only in WebService send mode; in any other mode callers
            // get null.
            if (getSettings().EstimateSendMode != "WebService")
                return null;
            if (ServerManagerPrincipale == null)
            {
                ServerManagerPrincipale = new ServerManager();
                // Created and started only once; later calls return the same instance, so later
                // settings changes do not reach it.
                ServerManagerPrincipale.SetConfig(this, getSettings().WebServiceUrl, getSettings().WebServiceBackupUrl, this.Metron.ParseLicenseUser(), FormMain.CurrentConnectionString, Properties.Settings.Default.LanguageCode, getSettings().EnableWebServiceAuthentication, Properties.Settings.Default.WebServicePasswordTimeout, Properties.Settings.Default.MetronMode == MetronMode.MultiIni, DestinazioneConnessione.Principale);
                ServerManagerPrincipale.StartBW();
            }
            return ServerManagerPrincipale;
        }
        public ServerManager GetServerManagerSedeCentrale()
        {
            if (!ConSedeCentrale())
                return null;
            if (ServerManagerSedeCentrale != null)
                return ServerManagerSedeCentrale;

            string headOfficeUIdentity;
            string urlWs;
            GetParametriSedeCentrale(out headOfficeUIdentity, out urlWs);

            ServerManagerSedeCentrale = new ServerManager();
            try
            {
                // Uses an empty environment and passes the head-office URL as both the main and
                // the backup URL.
                ServerManagerSedeCentrale.SetConfig(Objects.Ambiente.EmptyFactory(), urlWs, urlWs, headOfficeUIdentity, FormMain.CurrentConnectionString, getSettings().LanguageCode, getSettings().EnableWebServiceAuthentication, getSettings().WebServicePasswordTimeout, getSettings().MetronMode == MetronMode.MultiIni, DestinazioneConnessione.SedeCentrale);
            }
            catch
            {
                // A failed SetConfig clears the field, so the next call retries instead of reusing
                // a half-configured manager.
                ServerManagerSedeCentrale = null;
                return null;
            }
            ServerManagerSedeCentrale.StartBW();

            return ServerManagerSedeCentrale;
        }

        public bool ConSedeCentrale()
        {
            string headOfficeUIdentity;
            string urlWs;
            GetParametriSedeCentrale(out headOfficeUIdentity, out urlWs);
            // Both values are required; an identity without a URL counts as no head office.
            return !string.IsNullOrEmpty(headOfficeUIdentity) && !string.IsNullOrEmpty(urlWs);
        }

        public void GetParametriSedeCentrale(out string userIdentityHeadOffice, out string webServiceUrlHeadOffice)
        {
            if (_isTgeoUnico)
            {
                userIdentityHeadOffice = this.UserIdentityHeadOffice;
                webServiceUrlHeadOffice = this.WebServiceUrlHeadOffice;
            }
            else
            {
                userIdentityHeadOffice = getSettings().UserIdentityHeadOffice;
                webServiceUrlHeadOffice = getSettings().WebServiceUrlHeadOffice;
            }
        }
        public void SalvaParametriSedeCentrale(string userIdentityHeadOffice, string webServiceUrlHeadOffice)
        {
            // Only single-install mode keeps these values in config; otherwise they come from
            // Settings and cannot be saved here.
            if (!_isTgeoUnico)
                throw new Exception("Sede centrale TgeoUnico");

            this.UserIdentityHeadOffice = userIdentityHeadOffice;
            this.WebServiceUrlHeadOffice = webServiceUrlHeadOffice;
            AziendaPadre.WriteConfig("SedeCentrale", "UserIdentityHeadOffice", UserIdentityHeadOffice);
            AziendaPadre.WriteConfig("SedeCentrale", "WebServiceUrlHeadOffice", WebServiceUrlHeadOffice);
        }

        public DateTime GetDataLastAgg(string sez)
        {
            var v = AziendaPadre.GetConfig(sez, "DataLastAgg");
            // A missing or unparsable date yields DateTime.MinValue, which is earlier than any
            // real day, so callers treat the section as never updated.
            if (string.IsNullOrEmpty(v) || !DateTime.TryParse(v, out DateTime d))
                return DateTime.MinValue;
            return d;
        }
        public void SetDataLastAgg(string sez)
        {
            // Stores today's date in the current culture's format, which matches the
            // culture-dependent TryParse in GetDataLastAgg.
            AziendaPadre.WriteConfig(sez, "DataLastAgg", DateTime.Today.ToString());
        }
        public bool IsClientiDaAggiornare()
        {
            var sm = this.GetServerManager(DestinazioneConnessione.Principale);
            // No main manager, disabled client updates or a set AutoImportClientiDone flag all
            // give false.
            if (sm == null || !sm.EnableAggiornaClienti || sm.AutoImportClientiDone)
                return false;
            // Returns true only with the once-at-startup option on and DataLastAggClienti
            // earlier than today.
            if (!sm.EnableAggiornaClientiAvvioUnaVolta || this.DataLastAggClienti >= DateTime.Today)
                return false;
            return true;
        }

        public async Task<string> PingApi()
        {
            // Requires GetServerManager(Principale) to have created the main manager first.
            var api = new TGeoWebApi(ServerManagerPrincipale.ServerURL);
            return await api.Ping();
        }

        public bool IsScaricaPreventivoEnabled()
        {
            // Any head-office connection enables the download; only without one does the main
            // manager's EnableTrasferisciOrdiniAgente flag decide.
            var sm = this.GetServerManager(DestinazioneConnessione.SedeCentrale);
            if (sm != null) return true;
            sm = this.GetServerManager(DestinazioneConnessione.Principale);
            return sm != null && sm.EnableTrasferisciOrdiniAgente;
        }
    }
}
