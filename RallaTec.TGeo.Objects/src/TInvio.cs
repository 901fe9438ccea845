/*
 * TipoInvio holds a code, descriptions, return-path data and several flags, with an Id whose
 * setter allows at most one set bit. TipoInvioCollection wraps an ArrayList that only accepts
 * TipoInvio through Add. XmlSerializer uses its Add method and int indexer to fill and read it
 * inside ServerConfig.
 */
using System;
using System.Collections;

namespace RallaTec.TGeo.Objects
{
    public class TipoInvio
    {
        private int _id = 0; 
        private string _codice;
        private string _descrizione;
        private string _pathRit;
        private bool _flagIgnoreRit = false;
        private bool _flagRit = false;
        private bool _cnpFlag = false;
        private int _cnpCoda = 0;
        private string _cnpMacro;
        private int _cnpPriorita = 0;
        private bool _gestoreFlag = false;
        private string _gestoreAzione;
        private bool _flagVerifica = false;

        public int Id
        {
            get { return _id; }
            // Checks all 32 bits with BitVector32 and throws on the second set bit, before
            // storing, so a rejected value leaves the old Id. Examples: 0 and 4 pass, 6 (bits 1
            // and 2) throws, and int.MinValue passes with only the sign bit set. Both constructors
            // and XML deserialization go through this setter.
            set { 
                var bv = new System.Collections.Specialized.BitVector32(value);
                int testbit = 1;
                bool foundbit = false;
                for(int i = 0; i < 32; i++) {
                    if(bv[testbit]) {
                        if(foundbit) throw new Exception("Id tipologia invio errato (bitmask)");
                        else foundbit = true;
                    }
                    testbit <<= 1;
                }
                _id = value; 
            }
        }

        public string Codice
        {
            get { return _codice; }
            set { _codice = value; }
        }

        public string Descrizione
        {
            get { return _descrizione; }
            set { _descrizione = value; }
        }

        public string PathRit
        {
            get { return _pathRit; }
            set { _pathRit = value; }
        }
    
        /// <summary>
        /// Passes through the Id setter, so an id with more than one bit set throws here; CnpMacro
        /// and GestoreAzione stay null.
        /// </summary>
        public TipoInvio(int id, string codice, string descrizione) 
        {
            Id = id;
            Codice = codice;
            Descrizione = descrizione;
            PathRit = string.Empty;
        }

        /// <summary>
        /// Parameterless constructor as XmlSerializer requires; strings start empty, except
        /// CnpMacro and GestoreAzione, which stay null.
        /// </summary>
        public TipoInvio() 
        {
            Id = 0;
            Codice = "";
            Descrizione = "";
            PathRit = "";
        }
        
        public bool FlagIgnoreRit
        {
            get { return _flagIgnoreRit; }
            set { _flagIgnoreRit = value; }
        }

        public bool FlagRit
        {
            get { return _flagRit; }
            set { _flagRit = value; }
        }

        public bool CnpFlag
        {
            get { return _cnpFlag; }
            set { _cnpFlag = value; }
        }

        public int CnpCoda
        {
            get { return _cnpCoda; }
            set { _cnpCoda = value; }
        }

        public string CnpMacro
        {
            get { return _cnpMacro; }
            set { _cnpMacro = value; }
        }

        public int CnpPriorita
        {
            get { return _cnpPriorita; }
            set { _cnpPriorita = value; }
        }

        public bool GestoreFlag
        {
            get { return _gestoreFlag; }
            set { _gestoreFlag = value; }
        }

        public string GestoreAzione
        {
            get { return _gestoreAzione; }
            set { _gestoreAzione = value; }
        }

        public bool FlagVerifica
        {
            get { return _flagVerifica; }
            set { _flagVerifica = value; }
        }
    }

    public class TipoInvioCollection: ICollection
    {
        private ArrayList _tipiInvio; 

        public TipoInvioCollection() 
        {
            _tipiInvio = new ArrayList();
        }

        /// <summary>
        /// Casts back to TipoInvio, which holds because items only enter through Add; an
        /// out-of-range index throws.
        /// </summary>
        public TipoInvio this[int i]
        {
            get { return (TipoInvio)_tipiInvio[i]; }
        }

        public void Add(TipoInvio f)
        {
            _tipiInvio.Add(f);
        }

        #region ICollection Members

        public void CopyTo(Array array, int index)
        {
            _tipiInvio.CopyTo(array, index);
        }

        public bool IsSynchronized
        {
            get { return _tipiInvio.IsSynchronized; }
        }

        public int Count
        {
            get { return _tipiInvio.Count; }
        }

        public object SyncRoot
        {
            get { return _tipiInvio.SyncRoot; }
        }

        #endregion

        #region IEnumerable Members

        /// <summary>
        /// Non-generic enumerator; a foreach with a TipoInvio variable casts each item.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return _tipiInvio.GetEnumerator();
        }

        #endregion

  
    }
}
