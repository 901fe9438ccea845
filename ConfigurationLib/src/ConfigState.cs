/*
 * Snapshot of a configuration: the article code, two lazily created lists of ConfigItem answers
 * (Allestimento and Configurazione), two descriptions, and the shipping, destination, user and
 * output-file strings. Every member is a plain read/write property with no validation.
 */
using System.Collections.Generic;

namespace ConfigurationLib
{
    public class ConfigState
    {
        private string mCodArt = string.Empty;
        private List<ConfigItem> mAll;
        private List<ConfigItem> mCfg;
        /// <summary>
        /// These six strings have no initializer and start null, while CodiceArticolo starts empty,
        /// so readers must handle null here.
        /// </summary>
        private string m_descPri;
        private string m_descSec;
        private string m_spedizione;
        private string m_destinazione;
        private string m_codUtente;
        private string m_outputFile;

        public string CodiceArticolo
        {
            get { return mCodArt; }
            set { mCodArt = value; }
        }

        public List<ConfigItem> Allestimento
        {
            get
            {
                // Both list getters create their list on first read, so neither ever returns null,
                // even after null has been assigned.
                if (mAll == null)
                {
                    mAll = new List<ConfigItem>();
                }
                return mAll;
            }
            set { mAll = value; }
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

        public string CodiceSpedizione
        {
            get { return m_spedizione; }
            set { m_spedizione = value; }
        }

        public string CodiceDestinazione
        {
            get { return m_destinazione; }
            set { m_destinazione = value; }
        }

        public string CodiceUtente
        {
            get { return m_codUtente; }
            set { m_codUtente = value; }
        }

        public string OutputFile
        {
            get { return m_outputFile; }
            set { m_outputFile = value; }
        }
    }
}
