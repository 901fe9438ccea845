/*
 * Carries one alignment request: a quote key, an order number, the operation to perform, a reason
 * text and an error text. Setting a non-empty Errore also switches Operazione to Errore, so the
 * error and the operation stay in step unless Operazione is assigned afterwards.
 */
using System;
using RallaTec.TGeo.Objects;
namespace RallaTec.TGeo.Objects
{
    public class RichiestaAllineamento
    {
        /// <summary>
        /// Leaves every field null and Operazione at the default value of
        /// TipoOperazioneAllineamento.
        /// </summary>
        public RichiestaAllineamento()
        {

        }

        /// <summary>
        /// Operazione is set to Nessuna before Errore is cleared; clearing to an empty string does
        /// not touch Operazione, so a new request starts at Nessuna.
        /// </summary>
        public RichiestaAllineamento(PreventivoKey prevKey,string ordine)
        {
            PrevKey = prevKey;
            nOrdine = ordine;
            Operazione = TipoOperazioneAllineamento.Nessuna;
            Causale = string.Empty;
            Errore = string.Empty;
        }
        private PreventivoKey _prevKey;
        public PreventivoKey PrevKey
        {
            set
            {
                _prevKey = value;
            }
            get
            {
                return _prevKey;
            }
        }
        private string _nOrdine;
        public String nOrdine
        {
            set
            {
                _nOrdine = value;
            }
            get
            {
                return _nOrdine;
            }
        }
        private TipoOperazioneAllineamento _operazione;
        public TipoOperazioneAllineamento Operazione
        {
            set
            {
                _operazione = value;
            }
            get
            {
                return _operazione;
            }
        }
        private string _msgErrore;
        public string Errore
        {
            // Only a non-empty message changes Operazione; setting null or empty later does not
            // reset it from Errore. Assigning Operazione after the error overrides the Errore
            // value.
            set
            {
                _msgErrore = value;
                if (!String.IsNullOrEmpty(_msgErrore))
                {
                    Operazione = TipoOperazioneAllineamento.Errore;
                }
            }
            get
            {
                return _msgErrore;
            }
        }
        private String _causale;
        public String Causale
        {
            get
            {
                return _causale;
            }
            set
            {
                _causale = value;
            }
        }
        
    }
}
