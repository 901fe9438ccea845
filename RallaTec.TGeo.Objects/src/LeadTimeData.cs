/*
 * Settings container for lead-time planning: two integer lead times, a column count, a yes/no
 * flag, and a list of config responses. ConfigResponses is created on first read, so reading it
 * never yields null.
 */
using System;
using System.Xml.Serialization;

namespace RallaTec.TGeo.Objects
{
    public class LeadTimeData
    {
        private int _leadTimePianificazione;
        private int _leadTimeCarico;

        private LeadTimeConfigResponseList _configResponses;

        private int _numeroColonne;

        private bool _checkPerSiNo;

        public bool CheckPerSiNo
        {
            get { return _checkPerSiNo; }
            set { _checkPerSiNo = value; }
        }

        public int NumeroColonne
        {
            get { return _numeroColonne; }
            set { _numeroColonne = value; }
        }

        /// <summary>
        /// The attribute makes XmlSerializer handle the property as LeadTimeConfigResponseList,
        /// whose ReadXml and WriteXml keep each item's concrete type.
        /// </summary>
        [XmlElement(Type = typeof(LeadTimeConfigResponseList))]
        public LeadTimeConfigResponseList ConfigResponses
        {
            get {
                // Lazily created, so a deserialized object without this element still returns an
                // empty list.
                if (_configResponses == null)
                {
                    _configResponses = new LeadTimeConfigResponseList();
                }
                return _configResponses; }
            set { _configResponses = value; }
        }

        public int LeadTimePianificazione
        {
            get { return _leadTimePianificazione; }
            set { _leadTimePianificazione = value; }
        }

        public int LeadTimeCarico
        {
            get { return _leadTimeCarico; }
            set { _leadTimeCarico = value; }
        }
    }
}
