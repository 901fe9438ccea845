/*
 * Request entry for one article, shaped for XmlSerializer: Codice becomes the element's text
 * content and Filtro becomes an attribute. The entry also carries the configuration answers, a
 * quantity and two descriptions.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace ConfigurationLib
{
    public class ArticoloReq
    {
        /// <summary>
        /// Unlike the other strings, this field has no initializer, so Codice is null after the
        /// parameterless constructor.
        /// </summary>
        private string m_codice;
        private string m_filtro = string.Empty;
        private List<ConfigItem> mCfg;
        private double m_qta;
        private string m_descPri = string.Empty;
        private string m_descSec = string.Empty;

        [System.Xml.Serialization.XmlText]
        public string Codice
        {
            get
            {
                return m_codice;
            }
            set
            {
                m_codice = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        public string Filtro
        {
            get
            {
                return m_filtro;
            }
            set
            {
                m_filtro = value;
            }
        }

        public List<ConfigItem> Configurazione
        {
            get
            {
                // Lazy creation means the getter never returns null, even after Configurazione is
                // set to null; the next read replaces it with a fresh empty list.
                if (mCfg == null)
                {
                    mCfg = new List<ConfigItem>();
                }
                return mCfg;
            }
            set { mCfg = value; }
        }

        public double Qta
        {
            get { return m_qta; }
            set { m_qta = value; }
        }

        public string DescPrimaria
        {
            get { return m_descPri; }
            set { m_descPri = value; }
        }

        public string DescSecondaria
        {
            get { return m_descSec; }
            set { m_descSec = value; }
        }

        public ArticoloReq() { }
        public ArticoloReq(string codice, string filtro)
        {
            m_codice = codice;
            m_filtro = filtro;
        }
    }
}
