/*
 * Plain data record for one article: codes, description, three dimensions, package count, weight,
 * volume, price, unit, notes, promo, image and a flag. Each value sits in a private field behind a
 * read/write property with no validation. Strings start empty and numbers start at zero, so text
 * properties return null only after a caller assigns null.
 */
namespace ConfigurationLib
{
    public class Articolo
    {
        private string m_codice = string.Empty;
        private string m_codicePadre = string.Empty;
        private string m_descrizione = string.Empty;
        /// <summary>
        /// X, Y and Z read and write these three fields in a fixed pairing: X maps to m_L, Y to m_P
        /// and Z to m_H.
        /// </summary>
        private double m_L;
        private double m_P;
        private double m_H;
        private int m_colli;
        private double m_peso;
        private double m_volume;
        private double m_prezzo;
        private string m_UM = string.Empty;
        private string m_note = string.Empty;
        private string m_promo = string.Empty;
        private string m_img = string.Empty;
        /// <summary>
        /// Config starts false and is changed only through its setter.
        /// </summary>
        private bool m_config;

        public string Codice
        {
            get { return m_codice; }
            set { m_codice = value; }
        }

        public string CodicePadre
        {
            get { return m_codicePadre; }
            set { m_codicePadre = value; }
        }

        public string Descrizione
        {
            get { return m_descrizione; }
            set { m_descrizione = value; }
        }

        public double X
        {
            get { return m_L; }
            set { m_L = value; }
        }

        public double Y
        {
            get { return m_P; }
            set { m_P = value; }
        }

        public double Z
        {
            get { return m_H; }
            set { m_H = value; }
        }

        public int Colli
        {
            get { return m_colli; }
            set { m_colli = value; }
        }

        public double Peso
        {
            get { return m_peso; }
            set { m_peso = value; }
        }

        public double Volume
        {
            get { return m_volume; }
            set { m_volume = value; }
        }

        public double Prezzo
        {
            get { return m_prezzo; }
            set { m_prezzo = value; }
        }

        public string UM
        {
            get { return m_UM; }
            set { m_UM = value; }
        }

        public string Note
        {
            get { return m_note; }
            set { m_note = value; }
        }

        public string Promo
        {
            get { return m_promo; }
            set { m_promo = value; }
        }

        public string Immagine
        {
            get { return m_img; }
            set { m_img = value; } 
        }

        public bool Config
        {
            get { return m_config; }
            set { m_config = value; } 
        }

        public Articolo() { }
        /// <summary>
        /// Sets only code and description; every other member keeps its default, for example Colli
        /// 0 and Prezzo 0.0.
        /// </summary>
        public Articolo (string cod, string desc)
        {
            Codice = cod;
            Descrizione = desc;
        }
    }
}
