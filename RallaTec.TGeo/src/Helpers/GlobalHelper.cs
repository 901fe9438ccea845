using System;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo.Helpers
{
    public static class GlobalHelper
    {
        private static string _cacheDirectory;

        /// <summary>
        /// The cache lives under the user's temp folder in JaldaTor\Cache\. The folder is created
        /// only when missing.
        /// </summary>
        private static void SetCacheDir()
        {
            // setta la directory da usare per il caching
            _cacheDirectory = System.IO.Path.Combine(
                System.IO.Path.GetTempPath(), @"JaldaTor\Cache\");
            // Controlla se esiste la cartella, in caso non esista  la crea
            if (!System.IO.Directory.Exists(_cacheDirectory))
            {
                System.IO.Directory.CreateDirectory(_cacheDirectory);
            }
        }
        /// <summary>
        /// Computed on first call and then kept for the life of the process.
        /// </summary>
        public static string GetCacheDir()
        {
            if (string.IsNullOrEmpty(_cacheDirectory))
            { SetCacheDir(); }

            return _cacheDirectory;
        }
        public static bool IsMetronOne()
        {
            return RallaTec.TGeo.Properties.Settings.Default.TGeoUnico;
        }
        public static bool IsRigheEnabled()
        {
            return RallaTec.TGeo.Properties.Settings.Default.Righe.ToLower() == "righe";
        }


        private static string _stationuid;
        /// <summary>
        /// Lower-case "computer-user" name, cut to 255 characters and then stripped of apostrophes,
        /// so it can end up shorter. If reading the identity fails, a random GUID is used, and the
        /// id then differs on every run. The value is cached after the first read.
        /// </summary>
        public static string StationUID
        {
            get
            {
                if (_stationuid != null)
                    return _stationuid;

                try
                {
                    var combinedName = (SystemInformation.ComputerName + "-" + System.Security.Principal.WindowsIdentity.GetCurrent().Name).ToLowerInvariant();

                    if (combinedName.Length > 255)
                        combinedName = combinedName.Substring(0, 255);

                    _stationuid = combinedName.Replace("'", "");
                }
                catch
                {
                    _stationuid = Guid.NewGuid().ToString();
                }

                return _stationuid;
            }
        }
        public static string _TGeoStartDir;
        /// <summary>
        /// A non-empty setting wins; otherwise the folder of the running executable is used. The
        /// value is cached, so later changes to the setting are not seen.
        /// </summary>
        public static string TGeoStartDir
        {
            get
            {
                if (string.IsNullOrEmpty(_TGeoStartDir))
                {
                    if (!string.IsNullOrEmpty(RallaTec.TGeo.Properties.Settings.Default.TGeoStartDir))
                    {
                        _TGeoStartDir = RallaTec.TGeo.Properties.Settings.Default.TGeoStartDir;
                    }
                    else
                    {
                        _TGeoStartDir = Path.GetDirectoryName(Application.ExecutablePath);

                    }
                }
                return _TGeoStartDir;
            }
        }
        private static bool _ComuniAggiornati;
        public static bool ComuniAggiornati { get => _ComuniAggiornati; }
        public static void SetComuniAggiornati(bool value)
        {
            _ComuniAggiornati = value;
        }

        /// <summary>
        /// Starts the licence tool only when the folder has a rivendit.ini whose [cliente] codice
        /// is blank. The tool is looked for in the TLicenseChecker subfolder first, then in the
        /// folder itself.
        /// </summary>
        public static void RegistraApplicazione(string nomecartella)
        {
            // se non c'è la directory che passo torno
            if (nomecartella == null || !Directory.Exists(nomecartella))
                return;

            var file = Path.Combine(nomecartella, "rivendit.ini");
            if (!File.Exists(file))
                return;

            var ini = new IniFile(file);
            var nomecliente = ini.IniReadValue("cliente", "codice");
            if (!string.IsNullOrWhiteSpace(nomecliente))
                return;

            // il file del gestore licenze si chiama TLicenseChecker.exe ma sta in una sottocartella TLicenseChecker
            // potrebbero aver messo il gestore là dentro ma non nella directory corrente...
            // in questo caso lo faccio partire lui dalla giusta cartella
            var appName = Path.Combine(nomecartella, "TLicenseChecker", "TLicenseChecker.exe");

            if (!File.Exists(appName))
                appName = Path.Combine(nomecartella, "TLicenseChecker.exe");

            if (!File.Exists(appName))
                return;

            Trace.WriteLine("Registro Applicazione " + appName);
            Process.Start(appName);
        }
    }
}
