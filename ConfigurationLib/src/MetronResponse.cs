/*
 * Response carrying the article and collection codes, the configuration answers, the list of
 * ConfigResponse questions, a price, and a list of Articolo items in Distinta.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ConfigurationLib
{
    public class MetronResponse
    {
        /// <summary>
        /// CodiceArticolo starts null, while CodiceCollezione starts empty.
        /// </summary>
        private string codiceArticolo;
        private List<ConfigItem> mCfg;
        /// <summary>
        /// No initializer and no getter guard: Domande is null until assigned, and only its setter
        /// turns a null assignment into an empty list.
        /// </summary>
        private List<ConfigResponse> mResponse;
        private double m_prezzo;
        private List<Articolo> m_distinta = new List<Articolo>();
        public string CodiceCollezione { get; set; } = string.Empty;

        public string CodiceArticolo
        {
            get { return codiceArticolo; }
            set { codiceArticolo = value; }
        }

        public List<ConfigItem> Configurazione
        {
            get
            {
                if (mCfg == null)
                {
                    mCfg = new List<ConfigItem>();
                }
                return mCfg;
            }
            set { mCfg = value; }
        }

        public List<ConfigResponse> Domande
        {
            get { return mResponse; }
            set
            {
                if (value == null)
                {
                    mResponse = new List<ConfigResponse>();
                }
                else
                {
                    mResponse = value;
                }
            }
        }

        public double Prezzo
        {
            get { return m_prezzo; }
            set { m_prezzo = value; }
        }
        public List<Articolo> Distinta
        {
            // Distinta, unlike Domande, re-creates its list on read, so it is never null.
            get
            {
                if (m_distinta == null)
                {
                    m_distinta = new List<Articolo>();
                }
                return m_distinta;
            }
            set { m_distinta = value; }
        }
    }
}
