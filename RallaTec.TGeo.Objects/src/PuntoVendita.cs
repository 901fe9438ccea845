/*
 * Sales point made of a description, an address and the codes of its preferred addresses. Its code
 * is the address code, and equality and hashing use that code, so two sales points at addresses
 * with the same code are equal. Setters turn null into an empty description or a new address, so
 * the address is never null.
 */
using System;
using System.Collections.Generic;

namespace RallaTec.TGeo.Objects
{
    public class PuntoVendita
    {
        #region Private Vars
        private string m_descrizione;
        private Indirizzo m_indirizzo;
        /// <summary>
        /// Starts empty and is replaced or cleared through IndirizziPreferenziali.
        /// </summary>
        private List<string> m_codiciIndirizzo = new List<string>();
        #endregion

        #region Constructors
        public PuntoVendita()
        {
            m_descrizione = string.Empty;
            m_indirizzo = new Indirizzo();
        }
        #endregion

        #region Override methods Object Void Overrides
        public override bool Equals(object obj)
        {
            var p = obj as PuntoVendita;
            if (p == null)
                return false;
            // Compares the codes with string.Equals, which is ordinal and case-sensitive.
            return this.Codice.Equals(p.Codice);
        }
        public override int GetHashCode()
        {
            return this.Codice.GetHashCode();
        }
        #endregion

        #region Constructors
        public PuntoVendita(string descrizione, Indirizzo datiPutoVendita)
        {
            this.Descrizione = descrizione;
            this.DatiPuntiVendita = datiPutoVendita;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Ottiene o imposta il valore del codice del punto di vendita.
        /// </summary>
        public string Codice
        {
            get
            {
                if (this.DatiPuntiVendita != null)
                {
                    return this.DatiPuntiVendita.Codice;
                }
                else
                {
                    return string.Empty;
                }
            }
        }
        /// <summary>
        /// Ottiene o imposta il valore dell'indirizzo del punto venditore.
        /// </summary>
        public Indirizzo DatiPuntiVendita
        {
            get
            {
                return this.m_indirizzo;
            }

            // Null gets a fresh empty address, whose Codice then decides this sales point's code.
            set
            {
                if (value != null)
                {
                    this.m_indirizzo = value;
                }
                else
                {
                    this.m_indirizzo = new Indirizzo();
                }
            }
        }
        public List<string> IndirizziPreferenziali
        {
            get { return m_codiciIndirizzo; }
            // A list passed in is kept by reference, so later changes the caller makes show here.
            set
            {
                if (value != null)
                {
                    m_codiciIndirizzo = value;
                }
                else
                {
                    // Null empties the current list in place instead of replacing it, so anyone
                    // holding the old list sees it cleared.
                    m_codiciIndirizzo.Clear();
                }
            }
        }
        /// <summary>
        /// Ottiene o imposta il valore della descrizione del punto di vendita.
        /// </summary>
        public string Descrizione
        {
            get
            {
                return this.m_descrizione;
            }

            set
            {
                if (value != null)
                {
                    this.m_descrizione = value;
                }
                else
                {
                    this.m_descrizione = string.Empty;
                }
            }
        }
        #endregion
    }
}
