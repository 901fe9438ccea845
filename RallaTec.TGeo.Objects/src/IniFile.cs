/*
 * Reads and writes INI-style key/value files at one path. On Windows it calls the kernel32 profile
 * functions. Elsewhere, LeggiSezione and ScriviVoce parse and rewrite the file directly, matching
 * the API's case-insensitive names, quote stripping and 254-character cut. IniReadValueW always
 * reads the file itself on every platform and returns the raw text after '='. IniContent is a
 * separate in-memory map from section names to key/value maps.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Collections.Generic;
using System.Linq;

namespace RallaTec.TGeo.Objects
{
    public class IniFile
    {
        private string _path;

        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(String section, String key, String val, String filePath);

        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(String section, String key, String def, StringBuilder retVal, int size, String filePath);

        [DllImport("kernel32.dll")]
        private static extern int GetPrivateProfileSection(string lpAppName, byte[] lpszReturnBuffer, int nSize, string lpFileName);

        // The Win32 profile API exists only on Windows; elsewhere (Mono on Linux) the file is read
        // and written directly with the same rules.
        private static readonly bool _profileApi = Environment.OSVersion.Platform == PlatformID.Win32NT;

        /// <summary>
        /// Nothing touches the disk here. For a missing file, IniReadValue and GetKeys return empty
        /// results, IniReadValueW throws, and a write creates the file.
        /// </summary>
        public IniFile(String iniFilePath)
        {
            _path = iniFilePath;
        }

        public void IniWriteValue(String section, String key, String value)
        {
            if (!_profileApi)
            {
                ScriviVoce(section, key, value);
                return;
            }
            // A null value deletes the key, which is the same rule ScriviVoce follows on other
            // platforms.
            IniFile.WritePrivateProfileString(section, key, value, _path);
        }

        public String IniReadValue(String section, String key)
        {
            if (!_profileApi)
            {
                string valore;
                // TryGetValue leaves valore null for an absent key, and the next line turns that
                // into an empty string.
                LeggiSezione(section).TryGetValue(key, out valore);
                valore = (valore ?? String.Empty).Trim();
                // Like the profile API, surrounding quotes are dropped and values are cut at 254 characters.
                if (valore.Length > 1 && (valore[0] == '"' || valore[0] == '\'') && valore[valore.Length - 1] == valore[0])
                {
                    // For example, "abc" in double quotes or 'abc' in single quotes becomes abc. A
                    // lone quote character, or mismatched ends such as "abc', is kept unchanged.
                    valore = valore.Substring(1, valore.Length - 2);
                }
                return valore.Length > 254 ? valore.Substring(0, 254) : valore;
            }
            // The 255-character buffer holds at most 254 characters plus the terminator. A missing
            // key yields the empty default.
            StringBuilder temp = new StringBuilder(255);
            IniFile.GetPrivateProfileString(section, key, String.Empty, temp, 255, _path);
            return temp.ToString();
        }

        /// <summary>
        /// Scans the lines with File.ReadAllLines, matching section and key without regard to case.
        /// It returns the text between the first and second '=' of the key's line, untrimmed:
        /// "k=a=b" gives "a". The result is empty when the key is absent, has nothing after '=', or
        /// a later header is reached first. A missing file throws.
        /// </summary>
        public String IniReadValueW(String section, String key)
        {
            String resultado = String.Empty;
            string[] lines = File.ReadAllLines(_path);
            bool astinITA_found = false;
            foreach (string rigaFile in lines)
            {
                string rigaRead = rigaFile.Trim().ToLower();
                if (rigaRead.Length > 0)
                {
                    if (rigaFile[0] == '[')
                    {
                        // Once inside the wanted section, the next header ends the search with an
                        // empty result.
                        if (astinITA_found == true)
                        {
                            return String.Empty;
                        }
                        if (rigaRead == $"[{section.ToLower()}]")
                        {
                            astinITA_found = true;
                            continue;
                        }
                    }
                    if (astinITA_found == true)
                    {
                        // The key must be followed directly by '=', so a line like "key = v" with
                        // a space does not match.
                        if (rigaRead.StartsWith(key.ToLower() + "="))
                        {
                            String[] elencovalori = rigaFile.Split('=');
                            if (elencovalori.Length > 1)
                            {
                                return elencovalori[1];
                            }
                            else
                            {
                                return String.Empty;
                            }
                        }
                    }
                }
            }

            return resultado;
        }

        public List<string> GetKeys(String category)
        {
            if (!_profileApi)
            {
                return LeggiSezione(category).Keys.ToList();
            }
            byte[] buffer = new byte[10000];

            // The API fills the buffer with key=value entries separated by NUL characters. The
            // trailing zeros are trimmed before splitting. Decoding as ASCII turns any byte above
            // 127 into '?'.
            GetPrivateProfileSection(category, buffer, 2048, _path);
            String[] tmp = Encoding.ASCII.GetString(buffer).Trim('\0').Split('\0');
            List<String> result = new List<String>();

            foreach (String entry in tmp)
            {
                // Entries without '=' are skipped. The key is everything before the first '=',
                // untrimmed.
                int separatorIndex = entry.IndexOf("=", StringComparison.Ordinal);
                if (separatorIndex >= 0)
                {
                    result.Add(entry.Substring(0, separatorIndex));
                }
            }

            return result;
        }

        /// <summary>
        /// Keys and values of one section, names matched without regard to case; the first of
        /// repeated keys wins, as with the profile API.
        /// </summary>
        private Dictionary<string, string> LeggiSezione(string section)
        {
            var voci = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            if (!File.Exists(_path))
            {
                return voci;
            }
            bool inSezione = false;
            foreach (string riga in File.ReadAllLines(_path, Encoding.Default))
            {
                string r = riga.Trim();
                // Every header resets the state, so keys under other sections are ignored. A
                // section that appears twice is read again, with its keys added only if they are
                // new.
                if (r.StartsWith("[") && r.EndsWith("]"))
                {
                    inSezione = string.Equals(r.Substring(1, r.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
                    continue;
                }
                int uguale = r.IndexOf('=');
                // uguale > 0 rejects lines that start with '=' (an empty key), and lines starting
                // with ';' are treated as comments. The value keeps all text after the first '=',
                // and IniReadValue trims it afterwards.
                if (inSezione && uguale > 0 && !r.StartsWith(";"))
                {
                    string chiave = r.Substring(0, uguale).Trim();
                    if (!voci.ContainsKey(chiave))
                    {
                        voci.Add(chiave, r.Substring(uguale + 1));
                    }
                }
            }
            return voci;
        }

        /// <summary>
        /// Sets a key, adding the section and the key where missing; a null value removes the key.
        /// </summary>
        private void ScriviVoce(string section, string key, string value)
        {
            var righe = File.Exists(_path) ? File.ReadAllLines(_path, Encoding.Default).ToList() : new List<string>();
            // The header must read exactly [section], apart from letter case and outer whitespace.
            // If none is found, the section is appended at the end of the file.
            int inizio = righe.FindIndex(r => string.Equals(r.Trim(), "[" + section + "]", StringComparison.OrdinalIgnoreCase));
            if (inizio < 0)
            {
                // Deleting a key from a missing section returns without writing the file.
                if (value == null)
                {
                    return;
                }
                righe.Add("[" + section + "]");
                inizio = righe.Count - 1;
            }
            // fine is the index of the next section header, or the line count when this is the
            // last section.
            int fine = righe.FindIndex(inizio + 1, r => r.Trim().StartsWith("["));
            if (fine < 0)
            {
                fine = righe.Count;
            }
            // The count restricts the search to this section's lines. For a header at index 2 and
            // the next header at 6, it checks indices 3 to 5.
            int trovata = righe.FindIndex(inizio + 1, fine - inizio - 1, r => r.Contains("=") && string.Equals(r.Substring(0, r.IndexOf('=')).Trim(), key, StringComparison.OrdinalIgnoreCase));
            if (trovata >= 0)
            {
                // The old line's index is reused for the new one, so an updated key keeps its
                // place. fine moves down one to stay on the next header.
                righe.RemoveAt(trovata);
                fine--;
            }
            if (value != null)
            {
                // A new key is inserted just before the next header, after any blank lines that
                // end this section.
                righe.Insert(trovata >= 0 ? trovata : fine, key + "=" + value);
            }
            // The whole file is rewritten on every call.
            File.WriteAllLines(_path, righe, Encoding.Default);
        }
    }

    /// <summary>
    /// In-memory form of INI data: section names mapped to dictionaries of key/value pairs, plus
    /// the file path they belong to.
    /// </summary>
    public class IniContent
    {
        public string FilePath;

        public SerializableDictionary<string, SerializableDictionary<string, string>> Sezioni = new SerializableDictionary<string, SerializableDictionary<string, string>>();


        public void AddVoce(string sezione, string voce, string valore)
        {
            // When the section is missing, FirstOrDefault yields a default pair whose Key is null.
            // Section names are compared case-sensitively.
            var sezioneKvp = Sezioni.FirstOrDefault(p => p.Key == sezione);
            if (sezioneKvp.Key == null)
            {
                Sezioni.Add(sezione, new SerializableDictionary<string, string>());
                sezioneKvp = Sezioni.First(p => p.Key == sezione);
            }

            sezioneKvp.Value[voce] = valore;
        }
    }
}
