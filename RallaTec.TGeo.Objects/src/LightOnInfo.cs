/*
 * InfoLicenza holds license-check fields, several of them mapped from JSON names. LightOnInfo
 * stores an executable path and a starting folder, deriving the folder from the executable when
 * none is given. It reads an owner name from INI files beside the executable. The constructor
 * resets the license and then calls checkLicense, which can be called again later to refresh the
 * owner. The Parse methods split the license user text at its last '|' into a user name and an
 * owner.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using System.Text.RegularExpressions;

namespace RallaTec.TGeo.Objects
{
    /// <summary>
    /// Being a struct, copies are independent. LightOnInfo keeps it in a field, so reset() acts on
    /// the stored value.
    /// </summary>
    public struct InfoLicenza
    {
        private StatoLicenza m_stato;

        /// <summary>
        /// Valid only when result equals the exact marker text, case-sensitively. A null result is
        /// not valid.
        /// </summary>
        public bool IsValida()
        { return (result == "@YES@"); }

        public string check
        { get; set; }
        public string data_end
        { get; set; }
        /// <summary>
        /// The JSON names map to differently named members: day_left to m_daysLeft, dsm to m_dsn,
        /// feature to m_feature and vendor to m_user.
        /// </summary>
        [JsonProperty("day_left")]
        public int m_daysLeft
        { get; set; }
        [JsonProperty("dsm")]
        public string m_dsn
        { get; set; }
        [JsonProperty("feature")]
        public string m_feature
        { get; set; }
        public string file
        { get; set; }
        public string key
        { get; set; }
        public string result
        { get; set; }
        [JsonProperty("vendor")]
        public string m_user
        { get; set; }

        /// <summary>
        /// Puts the state back to DaVerificare, clears user, feature and dsn, and sets m_daysLeft
        /// to -1. check, data_end, file, key and result keep their values.
        /// </summary>
        public void reset()
        {
            m_stato = StatoLicenza.DaVerificare;
            m_user = string.Empty;
            m_feature
            = string.Empty;
            m_dsn
            = string.Empty;
            m_daysLeft
            = -1;
        }
    }

    public class LightOnInfo
    {
        private string m_exe_path;
        private string m_starting_path;
        private string m_owner;

        /// <summary>
        /// The greedy first group takes everything up to the last '|'. For example, "a|b|c" gives
        /// nome_utente "a|b" and owner "c".
        /// </summary>
        protected static Regex regularEx = new Regex(@"(?<nome_utente>.*)\|(?<owner>.*)");

        /// <summary>
        /// Kept as a field rather than a property, so calling reset() on it changes the stored
        /// struct instead of a copy.
        /// </summary>
        public InfoLicenza m_licenza = new InfoLicenza();

        /// <summary>
        /// Each read builds a new DirectoryInfo, so Exists reflects the disk at that moment.
        /// </summary>
        public DirectoryInfo StartingPath
        {
            get
            {
                return new DirectoryInfo(m_starting_path);
            }
        }

        public FileInfo ExePath
        {
            get
            {
                return new FileInfo(m_exe_path);
            }
        }

        public string Owner
        {
            get
            {
                return m_owner;
            }
        }

        /// <summary>
        /// True only when the executable path is set and both the file and the starting folder
        /// exist.
        /// </summary>
        public bool isLightOnValid
        {
            get
            {
                if (string.IsNullOrEmpty(m_exe_path))
                {
                    return false;
                }

                if (!this.ExePath.Exists)
                {
                    return false;
                }

                // Reached only with a non-empty executable path. The constructor has then filled
                // the starting folder from it if none was given.
                if (!this.StartingPath.Exists)
                {
                    return false;
                }

                return true;
            }
        }

        public LightOnInfo(string exePath, string startingPath)
        {
            this.m_licenza.reset();
            this.m_owner = string.Empty;
            m_exe_path = exePath;
            m_starting_path = startingPath;
            // An explicit starting path wins. Otherwise the executable's directory is used, so
            // C:\App\run.exe gives C:\App.
            if (string.IsNullOrEmpty(m_starting_path) && !string.IsNullOrEmpty(m_exe_path))
            {
                m_starting_path = Path.GetDirectoryName(m_exe_path);
            }

            checkLicense();
        }

        /// <summary>
        /// Returns the text before the last '|' of the license user, or the whole text when it has
        /// no bar.
        /// </summary>
        public string ParseLicenseUser()
        {
            var match = regularEx.Match(this.m_licenza.m_user);
            string strRet;
            if (match.Success)
            {
                strRet = match.Result("${nome_utente}");
            }
            else
            {
                strRet = this.m_licenza.m_user;
            }

            return strRet;
        }

        /// <summary>
        /// Returns the text after the last '|', or an empty string when there is no bar. This value
        /// is separate from the owner read from the INI files.
        /// </summary>
        public string ParseLicenseOwner()
        {
            var match = regularEx.Match(this.m_licenza.m_user);
            var strRet = string.Empty;
            if (match.Success)
            {
                strRet = match.Result("${owner}");
            }

            return strRet;
        }

        public void checkLicense()
        {
            // Clears earlier results first, so every call starts from a reset license and an empty
            // owner.
            this.m_licenza.reset();
            this.m_owner = string.Empty;

            try
            {
                // A null or empty executable path makes this step throw, and the catch below then
                // leaves the owner empty.
                var rallaTecIniPath = Path.Combine(Path.GetDirectoryName(this.m_exe_path), "jaldator.ini");
                if (File.Exists(rallaTecIniPath))
                {
                    var rallaTecIni = new IniFile(rallaTecIniPath);
                    this.m_owner = rallaTecIni.IniReadValue("init", "owner");
                }

                // rallatec.ini is read only when jaldator.ini is missing or has no owner.
                if (string.IsNullOrEmpty(this.m_owner))
                {
                    rallaTecIniPath = Path.Combine(Path.GetDirectoryName(this.m_exe_path), "rallatec.ini");
                    if (File.Exists(rallaTecIniPath))
                    {
                        var rallaTecIni = new IniFile(rallaTecIniPath);
                        this.m_owner = rallaTecIni.IniReadValue("init", "owner");
                    }
                }

                // IniReadValue returns an empty string for a missing key, so this branch usually
                // upper-cases with invariant rules. For example, "owner" becomes "OWNER" under any
                // locale.
                if (this.m_owner == null)
                {
                    this.m_owner = string.Empty;
                }
                else
                {
                    this.m_owner = this.m_owner.ToUpperInvariant();
                }
            }
            catch
            {
                // Any failure while locating or reading the INI files ends with an empty owner
                // instead of an exception.
                this.m_owner = string.Empty;
            }

            // The license file is looked for in the starting folder, not beside the executable,
            // and this check runs outside the try block.
            bool licFileExists = File.Exists(Path.Combine(m_starting_path, "LightOn4.lic"));
        }
    }
}
