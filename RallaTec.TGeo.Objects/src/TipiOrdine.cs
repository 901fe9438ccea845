/*
 * TipoOrdine holds a code, descriptions, three flags and an optional list of allowed collections
 * that IsCollezioneValida checks against. TipoOrdineConfigCollection is its ArrayList wrapper for
 * ServerConfig XML, built like TipoInvioCollection. TipiOrdineCached and TipoOrdineCollection add
 * only typed indexers over their base classes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace RallaTec.TGeo.Objects
{
    public class TipoOrdine
    {
        /// <summary>
        /// Defaults to empty code and description, active.
        /// </summary>
        public TipoOrdine() : this(string.Empty, string.Empty, true) { 
        }
  
        public TipoOrdine(string cod, string descr, bool attivo) 
        {
            this.CodiceTipoOrdine = cod;
            this.DescrTipoOrdine = descr;
            this.Attivo = attivo;
            this.IsSostituzione = false;
            this.AttivaReclamo = false;
            this.CodiceGestionaleTipoOrdine = string.Empty;
        }
        public string CodiceTipoOrdine { get; set; }
        public string DescrTipoOrdine { get; set; }
        public string CodiceGestionaleTipoOrdine { get; set; }
        public bool Attivo { get; set; }
        public bool IsSostituzione { get; set; }
        public bool AttivaReclamo { get; set; }
        /// <summary>
        /// Left null by both constructors; AddCollezione creates it on first use.
        /// </summary>
        public List<string> CollezioniAbilitate { get; set; }

        public void AddCollezione(string coll) {
            if(CollezioniAbilitate == null) CollezioniAbilitate = new List<string>();
            CollezioniAbilitate.Add(coll);
        }

        /// <summary>
        /// A null or empty list means no restriction. With ["A"]: "A" is true, "B" false, and "" or
        /// null true; matching is case-sensitive.
        /// </summary>
        public bool IsCollezioneValida(string coll) {
            return string.IsNullOrEmpty(coll) || CollezioniAbilitate == null || CollezioniAbilitate.Count == 0 || CollezioniAbilitate.Contains(coll);
        }

    }
    
    /// <summary>
    /// XmlInclude makes these types known to XmlSerializer when this cache type is serialized.
    /// </summary>
    [XmlInclude(typeof(TipoOrdine))]
    [XmlInclude(typeof(TipoOrdineCollection))]
    public class TipiOrdineCached: GenericCache<TipoOrdineCollection> {
        /// <summary>
        /// Hides the base indexer and casts its result; an element of another type throws
        /// InvalidCastException.
        /// </summary>
        public new TipoOrdineCollection this[int index]
        {
            get { return (TipoOrdineCollection)base[index]; }
        }
    }

    public class TipoOrdineCollection: CacheableCollection {
        /// <summary>
        /// Reads from Collezione and casts to TipoOrdine, under the same cast rule.
        /// </summary>
        public new TipoOrdine this[int index]
        {
            get { return (TipoOrdine)this.Collezione[index]; }
        }
    }

    public class TipoOrdineConfigCollection: ICollection
    {
        private ArrayList _tipiOrdine; 

        public TipoOrdineConfigCollection() 
        {
            _tipiOrdine = new ArrayList();
        }

        public TipoOrdine this[int i]
        {
            get { return (TipoOrdine)_tipiOrdine[i]; }
        }

        public void Add(TipoOrdine f)
        {
            _tipiOrdine.Add(f);
        }


        #region ICollection Members

        public void CopyTo(Array array, int index)
        {
            _tipiOrdine.CopyTo(array, index);
        }

        public bool IsSynchronized
        {
            get { return _tipiOrdine.IsSynchronized; }
        }

        public int Count
        {
            get { return _tipiOrdine.Count; }
        }

        public object SyncRoot
        {
            get { return _tipiOrdine.SyncRoot; }
        }

        #endregion

        #region IEnumerable Members

        public IEnumerator GetEnumerator()
        {
            return _tipiOrdine.GetEnumerator();
        }

        #endregion

       
    }
}
