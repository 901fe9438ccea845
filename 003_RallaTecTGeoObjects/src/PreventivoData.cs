using System;
using System.Collections.Generic;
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
        /// </summary>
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
#endregion
    }
}
