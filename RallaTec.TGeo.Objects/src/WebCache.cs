/*
 * Keeps per-environment lookup data in memory in one shared instance reached through Cache, with a
 * JSON file for persistence. Every accessor goes through GetWebAmbiente, which finds or creates
 * the WebCacheAmbiente for the given code, then reads or replaces one of its members. Init chooses
 * the WebCaching folder and either wipes it or reloads WebCache.json into the list.
 * SalvaListaAmbienti writes the whole list back and does nothing until Init has run.
 */
namespace RallaTec.TGeo.Objects
{
    using ConfigurationLib;
    using Newtonsoft.Json;
    using System.Collections.Generic;
    using System.Linq;
    using System.IO;

    /// <summary>
    /// Records one SetControlsValues call: a field name and the value list passed for it, stored by
    /// reference.
    /// </summary>
    public class ControlValue
    {
        public string Campo { get; set; }
        public List<string> Valori { get; set; }
    }

    public class WebCacher2 : IWebCache
    {

        /// <summary>
        /// One entry per environment code. It is null until Init loads a file or GetWebAmbiente
        /// first needs it, and Init replaces it wholesale when WebCache.json exists.
        /// </summary>
        internal List<WebCacheAmbiente> _ListaAmbienti;

        /// <summary>
        /// Returns the stored list itself, not a copy, or an empty sequence if nothing was set.
        /// </summary>
        public IEnumerable<TipoOrdine> GetTipiOrdine(string ambiente)
        {
            var wa = GetWebAmbiente(ambiente);
            if (wa.TipiOrdine == null) return Enumerable.Empty<TipoOrdine>();
            return wa.TipiOrdine;
        }

        public IEnumerable<TipoOrdine> GetTipiOrdineSostituzione(string ambiente)
        {
            var wa = GetWebAmbiente(ambiente);
            if (wa.TipiOrdineSostituzione == null) return Enumerable.Empty<TipoOrdine>();
            return wa.TipiOrdineSostituzione;
        }

        /// <summary>
        /// Creates the list and the entry on demand, so even a code never set yields an entry with
        /// null lists and IsAgente false. For example, the first call with "A" adds {CodAmbiente =
        /// "A"}, and later calls return that same object, so changes made through it persist. Runs
        /// under a lock on the shared instance.
        /// </summary>
        private WebCacheAmbiente GetWebAmbiente(string ambiente)
        {
            lock (_singleton)
            {
                if (_ListaAmbienti == null)
                {
                    _ListaAmbienti = new List<WebCacheAmbiente>();
                }

                if (!_ListaAmbienti.Any(a => a.CodAmbiente == ambiente))
                {
                    _ListaAmbienti.Add(new WebCacheAmbiente { CodAmbiente = ambiente });
                }

                return _ListaAmbienti.First(a => a.CodAmbiente == ambiente);
            }
        }

        public void SetTipiOrdine(string ambiente, IEnumerable<TipoOrdine> tipi)
        {
            var wa = GetWebAmbiente(ambiente);
            if (wa.TipiOrdine == null)
            {
                wa.TipiOrdine = new List<TipoOrdine>();
            }

            // Builds a new list and swaps it in, so enumerables previously returned by GetTipiOrdine
            // keep the old items; passing null throws and leaves the previous list in place.
            wa.TipiOrdine = new List<TipoOrdine>(tipi);
        }

        /// <summary>
        /// Unlike SetTipiOrdine, this clears and refills the existing list in place, so sequences
        /// already returned by the getter see the new items. A null tipi throws from AddRange after
        /// the Clear, leaving the list empty.
        /// </summary>
        public void SetTipiOrdineSostituzione(string ambiente, IEnumerable<TipoOrdine> tipi)
        {
            var wa = GetWebAmbiente(ambiente);
            if (wa.TipiOrdineSostituzione == null)
            {
                wa.TipiOrdineSostituzione = new List<TipoOrdine>();
            }

            wa.TipiOrdineSostituzione.Clear();
            wa.TipiOrdineSostituzione.AddRange(tipi);
        }

        /// <summary>
        /// Uses the same in-place clear-and-refill as SetTipiOrdineSostituzione, including the
        /// empty list left behind by a null argument.
        /// </summary>
        public void SetBlocchi(string ambiente, IEnumerable<Blocco> blocchi)
        {
            var wa = GetWebAmbiente(ambiente);
            if (wa.Blocchi == null)
            {
                wa.Blocchi = new List<Blocco>();
            }

            wa.Blocchi.Clear();
            wa.Blocchi.AddRange(blocchi);
        }

        public IEnumerable<Blocco> GetBlocchi(string ambiente)
        {
            var wa = GetWebAmbiente(ambiente);
            if (wa.Blocchi == null) return Enumerable.Empty<Blocco>();
            return wa.Blocchi;
        }

        /// <summary>
        /// Sets the list to null rather than clearing it, so the getter then returns an empty
        /// sequence and the next SetControlsValues starts a new list.
        /// </summary>
        public void ResetControlsValues(string ambiente)
        {
            var wa = GetWebAmbiente(ambiente);
            wa.ControlValues = null;
        }

        /// <summary>
        /// Appends every time: two calls with the same campo keep both entries, so replacing a set
        /// needs ResetControlsValues first.
        /// </summary>
        public void SetControlsValues(string ambiente, string campo, List<string> valori)
        {
            var wa = GetWebAmbiente(ambiente);
            if (wa.ControlValues == null)
            {
                wa.ControlValues = new List<ControlValue>();
            }

            wa.ControlValues.Add(new ControlValue { Campo = campo, Valori = valori });
        }

        public IEnumerable<ControlValue> GetControlsValues(string ambiente)
        {
            var wa = GetWebAmbiente(ambiente);
            if (wa.ControlValues == null) return Enumerable.Empty<ControlValue>();
            return wa.ControlValues;
        }

        public void SetRivenditore(string ambiente, Rivenditore riv)
        {
            var wa = GetWebAmbiente(ambiente);
            wa.Riv = riv;
        }

        public Rivenditore GetRivenditore(string ambiente)
        {
            return GetWebAmbiente(ambiente).Riv;
        }

        public void SetNazioni(string ambiente, IEnumerable<string> nazioni)
        {
            var wa = GetWebAmbiente(ambiente);
            if (wa.Nazioni == null)
            {
                wa.Nazioni = new List<string>();
            }

            wa.Nazioni.Clear();
            wa.Nazioni.AddRange(nazioni);
        }

        public IEnumerable<string> GetNazioni(string ambiente)
        {
            var wa = GetWebAmbiente(ambiente);
            if (wa.Nazioni == null) return Enumerable.Empty<string>();
            return wa.Nazioni;
        }

        /// <summary>
        /// A null campi is accepted here and just empties the list.
        /// </summary>
        public void SetCampiPersonalizzati(string ambiente, IEnumerable<MetronResponse> campi)
        {
            var wa = GetWebAmbiente(ambiente);
            if (wa.CampiPersonalizzati == null)
            {
                wa.CampiPersonalizzati = new List<MetronResponse>();
            }

            wa.CampiPersonalizzati.Clear();
            if (campi != null)
                wa.CampiPersonalizzati.AddRange(campi);
        }

        public IEnumerable<MetronResponse> GetCampiPersonalizzati(string ambiente)
        {
            var wa = GetWebAmbiente(ambiente);
            if (wa.CampiPersonalizzati == null) return Enumerable.Empty<MetronResponse>();
            return wa.CampiPersonalizzati;
        }

        private static WebCacher2 _singleton;

        private DirectoryInfo _dirWebCaching;

        /// <summary>
        /// Creates the instance on first read; later reads return the same one.
        /// </summary>
        public static IWebCache Cache => _singleton ?? (_singleton = new WebCacher2());

        /// <summary>
        /// Creates WebCaching under the startup path if absent and keeps it for SalvaListaAmbienti.
        /// With reset, it deletes the files directly inside that folder and leaves the in-memory
        /// list untouched. Otherwise it loads WebCache.json if present, replacing the list; a file
        /// holding null sets the list to null, which GetWebAmbiente later recreates.
        /// </summary>
        public void Init(string applicationStartupPath, bool reset)
        {
            _dirWebCaching = new DirectoryInfo(Path.Combine(applicationStartupPath, "WebCaching"));

            if (!_dirWebCaching.Exists)
            {
                _dirWebCaching.Create();
            }

            if (reset)
            {
                foreach (FileInfo fi in _dirWebCaching.GetFiles())
                {
                    fi.Delete();
                }
            }
            else
            {
                string fileJson = Path.Combine(_dirWebCaching.FullName, "WebCache.json");
                if (File.Exists(fileJson))
                {
                    var data = File.ReadAllText(fileJson);
                    _ListaAmbienti = JsonConvert.DeserializeObject<List<WebCacheAmbiente>>(data);
                }
            }
        }

        /// <summary>
        /// Overwrites WebCache.json with the whole list as indented JSON. Before Init, or if the
        /// folder is gone, it silently does nothing.
        /// </summary>
        public void SalvaListaAmbienti()
        {
            if (_dirWebCaching == null || !_dirWebCaching.Exists) return;
            string data = JsonConvert.SerializeObject(_ListaAmbienti, Formatting.Indented);
            File.WriteAllText(Path.Combine(_dirWebCaching.FullName, "WebCache.json"), data);
        }

        public void SetIsAgente(string ambiente, bool value)
        {
            var wa = GetWebAmbiente(ambiente);
            wa.IsAgente = value;
        }

        public bool GetIsAgente(string ambiente)
        {
            var wa = GetWebAmbiente(ambiente);
            return wa.IsAgente;
        }

        /// <summary>
        /// Reads the ForceReadOnlyClienti capability through GetCapabilitiesInt and casts it, so a
        /// missing key yields the enum member whose value is 0.
        /// </summary>
        public ForceReadOnlyCustomerMode GetForceReadOnlyClienti(string ambiente)
        {
            return (ForceReadOnlyCustomerMode)this.GetCapabilitiesInt(ambiente, "ForceReadOnlyClienti");
        }

        public void SetCapabilities(string ambiente, Dictionary<string, object> cap)
        {
            var wa = GetWebAmbiente(ambiente);
            wa.Capabilities = cap;
        }

        /// <summary>
        /// Returns the stored dictionary itself, or null when none was set; unlike the list getters
        /// it does not substitute an empty value.
        /// </summary>
        public Dictionary<string, object> GetCapabilities(string ambiente)
        {
            var wa = GetWebAmbiente(ambiente);
            return wa.Capabilities;
        }

        /// <summary>
        /// Returns true only for a stored bool true; a string such as "true" or a missing key gives
        /// false.
        /// </summary>
        public bool GetCapabilitiesBool(string ambiente, string value)
        {
            var wa = GetWebAmbiente(ambiente);
            if (wa.Capabilities == null || !wa.Capabilities.ContainsKey(value)) return false;
            if (wa.Capabilities[value] is bool)
            {
                return (bool)wa.Capabilities[value];
            }

            return false;
        }

        /// <summary>
        /// Returns the value only if it is a string; other types and missing keys give null.
        /// </summary>
        public string GetCapabilitiesString(string ambiente, string value)
        {
            var wa = GetWebAmbiente(ambiente);
            if (wa.Capabilities == null || !wa.Capabilities.ContainsKey(value)) return null;

            var x = wa.Capabilities[value] as string;
            if (x != null)
            {
                return x;
            }

            return null;
        }

        /// <summary>
        /// Goes through ToString and int.TryParse, so it accepts int, long (what Json.NET yields
        /// for integers after a reload) or numeric strings. For example, 7 or "7" give 7, while
        /// "abc" or 3.5 (whose text "3.5" fails to parse) give 0, as does a missing key.
        /// </summary>
        public int GetCapabilitiesInt(string ambiente, string value)
        {
            var wa = GetWebAmbiente(ambiente);
            if (wa.Capabilities == null || !wa.Capabilities.ContainsKey(value)) return 0;

            var x = wa.Capabilities[value];
            int.TryParse(x.ToString(), out int y);
            return y;
        }
    }
}
