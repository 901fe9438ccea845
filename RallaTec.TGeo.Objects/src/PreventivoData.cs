using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using RallaTec.TGeo.Objects;

namespace RallaTec.TGeo.Objects
{
    /// <summary>
    /// Values are stored by name in a dictionary; an entry exists only once it has been set.
    /// </summary>
    public class PreventivoData
    {
        protected Dictionary<String, object> _data = new Dictionary<String, object>();
        public int countData()
        {
            return _data.Count;
        }
        #region Fields
        public ConfigurationLib.ConfigState LeadTimeConfiguration
        {
            get
            {
                // Returns null both when the entry is missing and when it holds an object of
                // another type.
                if (_data.ContainsKey("LeadTimeConfiguration"))
                {
                    return _data["LeadTimeConfiguration"] as ConfigurationLib.ConfigState;
                }
                return null;
            }
            set
            {
                _data["LeadTimeConfiguration"] = value;
            }
        }
        /// <summary>
        /// The quote's answers to the custom fields, by question; null when the quote has none.
        /// Written to JSON through ValoriCampiPersonalizzatiJson.
        /// </summary>
        [JsonIgnore]
        public Dictionary<ConfigurationLib.ConfigResponse, string> ValoriCampiPersonalizzati
        {
            get
            {
                if (_data.ContainsKey("ValoriCampiPersonalizzati"))
                {
                    return _data["ValoriCampiPersonalizzati"] as Dictionary<ConfigurationLib.ConfigResponse, string>;
                }
                return null;
            }
            set
            {
                _data["ValoriCampiPersonalizzati"] = value;
            }
        }
        /// <summary>
        /// The answers as JSON keeps them: a list of {"Key": question, "Value": answer}, since a
        /// dictionary key would be written as its type name only.
        /// </summary>
        [JsonProperty("ValoriCampiPersonalizzati")]
        private List<KeyValuePair<ConfigurationLib.ConfigResponse, string>> ValoriCampiPersonalizzatiJson
        {
            get { return ValoriCampiPersonalizzati?.ToList(); }
            set { ValoriCampiPersonalizzati = value?.ToDictionary(p => p.Key, p => p.Value); }
        }
#endregion
    }
}
