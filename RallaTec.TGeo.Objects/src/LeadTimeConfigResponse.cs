/*
 * A ConfigResponse that also carries a list of lead-time values, written as one XML element
 * handled by LeadTimeConfigValueList. The list is never null: it starts empty, and assigning null
 * replaces it with a new empty list.
 */
using ConfigurationLib;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace RallaTec.TGeo.Objects
{
    public class LeadTimeConfigResponse : ConfigResponse
    {
        private LeadTimeConfigValueList _list = new LeadTimeConfigValueList();

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create instances while
        /// reading.
        /// </summary>
        public LeadTimeConfigResponse() { }
        public LeadTimeConfigResponse(string codice, string descrizione)
            : base(codice, descrizione)
        {

        }

        [XmlElement(Type = typeof(LeadTimeConfigValueList))]
        public LeadTimeConfigValueList List
        {
            get
            {
                return _list;
            }
            set
            {
                _list = value;
                if (_list == null)
                {
                    _list = new LeadTimeConfigValueList();
                }
            }
        }
    }
}
