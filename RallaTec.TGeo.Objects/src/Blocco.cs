/*
 * Serializable record of one block: identifier, quote and station ids, code, description and
 * level. The parameterless constructor lets XML serialization, which BlocchiCached is set up for,
 * create instances; the other constructor sets only code, level and description.
 */
using System;

namespace RallaTec.TGeo.Objects
{
    [Serializable]
    public class Blocco
    {
        /// <summary>
        /// Id Blocco
        /// </summary>
        public int IDBlocco { get; set; }
        /// <summary>
        /// Preventivo Id
        /// </summary>
        public string PreventivoID
        {
            get;
            set;
        }
        /// <summary>
        /// PostazioneId
        /// </summary>
        public string PostazioneID
        {
            get;
            set;
        }
        /// <summary>
        /// Codice Blocco
        /// </summary>
        public string Codice
        {
            get;
            set;
        }
        /// <summary>
        /// Descrizione
        /// </summary>
        public string Descrizione
        {
            get;
            set;
        }
        /// <summary>
        /// Livello/Piano
        /// </summary>
        public string Livello
        {
            get;
            set;
        }

        /// <summary>
        /// IDBlocco, PreventivoID and PostazioneID keep their defaults, 0 and null.
        /// </summary>
        public Blocco(string codice, string livello, string descrizione)
        {
            this.Codice = codice;
            this.Livello = livello;
            this.Descrizione = descrizione;
        }
        public Blocco() { }
    }
}
