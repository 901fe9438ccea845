/*
 * A numbered group of collections, configured from an INI section named "Gruppo" plus the
 * two-digit id, with a logo and per-language descriptions. JSON output is opt-in and carries only
 * the localized Descrizione, then Logo, then CollezioniAttive under the name "Collezioni". The
 * Collezioni list used by GetCollezione is excluded from JSON, and so are the translations and the
 * active language.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace RallaTec.TGeo.Objects
{
    [JsonObject(MemberSerialization.OptIn)]
    public class GruppoCollezioni
    {
        [JsonProperty(Order = 3, PropertyName = "Collezioni")]
        public IEnumerable<Collezione> CollezioniAttive;

        public string LinguaAttiva { get; set; } = string.Empty;

        [JsonIgnore]
        public List<Collezione> Collezioni = new List<Collezione>();

        public Dictionary<string, string> Traduzioni = new Dictionary<string, string>();

        public GruppoCollezioni(int id, string descrizioneMain, IniFile ini)
        {
            IdCollezione = id;
            DescrizioneMain = descrizioneMain;
            // For id 3 the section is "Gruppo03". ToString("00") pads ids below 10, and larger ids
            // keep all their digits.
            Logo = ini.IniReadValue("Gruppo" + id.ToString("00"), "logo");

            // Reads Descrizione1, Descrizione2 and so on until the first missing or empty key.
            // Each value is read raw through IniReadValueW and has the form language|text.
            int indice = 1;
            while (true)
            {
                string traduzione = ini.IniReadValueW("Gruppo" + id.ToString("00"), "Descrizione" + indice.ToString());
                if (String.IsNullOrEmpty(traduzione))
                {
                    break;
                }

                string[] parti = traduzione.Split('|');
                if (parti.Length > 1)
                {
                    // Only the first two parts are used, so "en|Text|x" stores "Text". A value
                    // without '|' is skipped and does not stop the loop. Dictionary.Add throws if
                    // the same language appears twice.
                    Traduzioni.Add(parti[0], parti[1]);
                }

                indice++;
            }
        }

        public int IdCollezione { get; set; }

        [JsonProperty(Order = 1)]
        public string Descrizione
        {
            get
            {
                // Falls back to DescrizioneMain when no language is set or the language has no
                // entry. The lookup is case-sensitive.
                if (String.IsNullOrEmpty(LinguaAttiva) || !Traduzioni.ContainsKey(LinguaAttiva))
                {
                    return DescrizioneMain;
                }

                return Traduzioni[LinguaAttiva];
            }
        }

        [JsonProperty(Order = 2)]
        public string Logo { get; set; }

        public Collezione GetCollezione(string codcoll)
        {
            // Returns null when no collection has that codice.
            return Collezioni.Where(c => c.codice == codcoll).FirstOrDefault();
        }

        public string DescrizioneMain { get; set; }
    }
}
