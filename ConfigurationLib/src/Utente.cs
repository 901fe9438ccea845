/*
 * UserInfo holds a user's destination and shipping options as DataPair lists, the chosen default
 * codes, a message type and text, a currency code and a ShowDazio flag. DataPair is a bare
 * code/description pair used by both lists.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ConfigurationLib
{
    // Utente
    public class UserInfo
    {
        private List<DataPair> m_destinazioni = new List<DataPair>();
        private List<DataPair> m_spedizioni = new List<DataPair>();
        private string m_defaultDest = string.Empty;
        private string m_defaultSped = string.Empty;
        private string m_msgType = string.Empty;
        private string m_msgText = string.Empty;
        private string m_valuta = string.Empty;

        public List<DataPair> Destinazioni
        {
            get
            {
                if (m_destinazioni == null)
                {
                    m_destinazioni = new List<DataPair>();
                }
                return m_destinazioni;
            }
            set { m_destinazioni = value; }
        }

        public List<DataPair> Spedizioni
        {
            get
            {
                if (m_spedizioni == null)
                {
                    m_spedizioni = new List<DataPair>();
                }
                return m_spedizioni;
            }
            set { m_spedizioni = value; }
        }

        public string DefaultDestCode
        {
            get
            {
                // When no default has been set, the getter picks the first destination's code and
                // stores it, so later reads keep that code even if the list changes. For example,
                // destinations D1 and D2 with an empty default give "D1".
                if (String.IsNullOrEmpty(m_defaultDest) && m_destinazioni.Count > 0)
                {
                    m_defaultDest = m_destinazioni[0].Codice;
                }
                return m_defaultDest;
            }
            set { m_defaultDest = value; }
        }

        public string DefaultSpedCode
        {
            get
            {
                // Same rule for shipping: an empty default becomes the first shipping code, cached
                // on first read.
                if (String.IsNullOrEmpty(m_defaultSped) && m_spedizioni.Count > 0)
                {
                    m_defaultSped = m_spedizioni[0].Codice;
                }
                return m_defaultSped;
            }
            set { m_defaultSped = value; }
        }

        public string MsgType
        {
            get { return m_msgType; }
            set { m_msgType = value; }
        }

        public string MsgText
        {
            get { return m_msgText; }
            set { m_msgText = value; }
        }

        public string CodValuta
        {
            get { return m_valuta; }
            set { m_valuta = value; }
        }

        /// <summary>
        /// Starts false unless assigned.
        /// </summary>
        private bool m_showDazio = false;
        public bool ShowDazio
        {
            get { return m_showDazio; }
            set { m_showDazio = value; }
        }
    }

    public class DataPair
    {
        /// <summary>
        /// Both fields start null, so a DataPair built with the parameterless constructor has null
        /// Codice and Descrizione.
        /// </summary>
        private string m_codice;
        private string m_descrizione;

        public string Codice
        {
            get { return m_codice; }
            set { m_codice = value; }
        }

        public string Descrizione
        {
            get { return m_descrizione; }
            set { m_descrizione = value; }
        }

        public DataPair() { }
        public DataPair(string cod, string desc)
        {
            Codice = cod;
            Descrizione = desc;
        }
    }
}
