using System;

namespace RallaTec.TGeo.Objects
{
    /// <summary>
    /// Classe che definisce la struttura di un indirizzo
    /// </summary>    
    public class Indirizzo
    {
        /// <summary>
        /// These backing fields are not used by the auto-properties below, so Codice and the other
        /// properties start as null.
        /// </summary>
        private String _codice = String.Empty;
        private string _via = String.Empty;
        private string _civico = String.Empty;
        private string _cap = String.Empty;
        private string _citta = String.Empty;
        private string _provincia = String.Empty;
        private string _nazione = String.Empty;

        #region Constructors
        public Indirizzo()
        { }
        /// <summary>
        /// For example, with code C1, via Roma and city Milano, this gives "C1 Roma Milano".
        /// </summary>
        public string DisplayView { get { return (this.Codice + " " + this.Via + " " + this.Citta); } }
        #endregion

        #region Override methods Object Void Overrides
        /// <summary>
        /// Addresses with the same Codice are equal even when every other field differs. Codice
        /// must not be null.
        /// </summary>
        public override bool Equals(object obj)
        {
            var a = obj as Indirizzo;
            if (a == null)
                return false;
            return this.Codice.Equals(a.Codice);
        }
        public override int GetHashCode()
        {
            return this.Codice.GetHashCode();
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Quartiere and Tipologia stay null with this overload.
        /// </summary>
        public Indirizzo(string codice,
                            String via,
                            String civico,
                            String cap,
                            String citta,
                            String provincia,
                            String nazione,
                            bool preferenziale)
        {
            this.Codice = codice;
            this.Cap = cap;
            this.Citta = citta;
            this.Civico = civico;
            this.Nazione = nazione;
            this.Via = via;
            this.Provincia = provincia;
            this.Preferenziale = preferenziale;
        }
        public Indirizzo(string codice,
                            string via,
                            string civico,
                            string cap,
                            string citta,
                            string provincia,
                            string nazione,
                            bool preferenziale,
                            string quartiere,
                            string tipologia)
        {
            this.Codice = codice;
            this.Cap = cap;
            this.Citta = citta;
            this.Civico = civico;
            this.Nazione = nazione;
            this.Via = via;
            this.Provincia = provincia;
            this.Preferenziale = preferenziale;
            this.Quartiere = quartiere;
            this.Tipologia = tipologia;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Ottiene o imposta il valore che definisce l'indirizzo preferenziale
        /// </summary>
        public bool Preferenziale { get; set; }
        /// <summary>
        /// Ottiene o imposta il valore dell'Id del cliente
        /// </summary>
        public int ClienteID { get; set; }

        /// <summary>
        /// ID and ClienteID are set by neither constructor.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// Ottiene o imposta il valore del codice dell'indirizzo
        /// </summary>
        public String Codice { get; set; }

        /// <summary>
        /// Ottiene o imposta il valore del cap 
        /// </summary>
        public string Cap { get; set; }
        /// <summary>
        /// Ottiene o imposta il valore della città
        /// </summary>
        public string Citta { get; set; }
        /// <summary>
        /// Ottiene o imposta il valore del civico
        /// </summary>
        public string Civico { get; set; }
        /// <summary>
        /// Ottiene o imposta il valore della nazione
        /// </summary>
        public string Nazione { get; set; }
        /// <summary>
        /// Ottiene o imposta il valore della via
        /// </summary>
        public string Via { get; set; }
        /// <summary>
        /// Ottiene o imposta il valore della provincia
        /// </summary>
        public string Provincia { get; set; }
        /// <summary>
        /// Ottiene o imposta il valore del quartiere della via
        /// </summary>
        public string Quartiere { get; set; }
        /// <summary>
        /// Ottiene o imposta il valore della tipologia dell'indirizzo
        /// </summary>
        public string Tipologia { get; set; }
        #endregion
    }
}
