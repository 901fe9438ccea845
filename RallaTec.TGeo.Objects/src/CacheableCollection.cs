/*
 * Pairs a source address with a list of objects; each Add stores the item and overwrites
 * UriString, so after Add the address is that of the last item added.
 */
using System;

namespace RallaTec.TGeo.Objects
{
    public class CacheableCollection
    {
        private string _uriString;
        private CacheableCollectionBase _collezione;

        public String UriString
        {
            get { return this._uriString; }
            set { this._uriString = value; }
        }

        public CacheableCollectionBase Collezione
        {
            get { return this._collezione; }
            set { this._collezione = value; }
        }

        public CacheableCollection()
        {
            this.Collezione = new CacheableCollectionBase();
        }

        public void Add(String url, object o)
        {
            this.UriString = url;
            this.Collezione.Collection.Add(o);
        }
    }
}
