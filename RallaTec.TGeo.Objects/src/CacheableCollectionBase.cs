/*
 * Non-generic collection over an ArrayList: the ICollection members and the enumerator pass
 * straight through to that list. The Collection setter swaps the backing list itself, so later
 * reads and adds go to the new list.
 */
using System;
using System.Collections;

namespace RallaTec.TGeo.Objects
{
    public class CacheableCollectionBase : ICollection
    {
        private ArrayList _collection;

        public CacheableCollectionBase()
        {
            _collection = new ArrayList();
        }

        /// <summary>
        /// Read-only index; an i outside the list throws ArgumentOutOfRangeException from the
        /// ArrayList.
        /// </summary>
        public object this[int i]
        {
            get { return _collection[i]; }
        }

        public ArrayList Collection
        {
            get { return this._collection; }
            set { this._collection = value; }
        }

        #region Implementazione dei membri di ICollection

        public void CopyTo(Array array, int index)
        {
            _collection.CopyTo(array, index);
        }

        public bool IsSynchronized
        {
            get { return _collection.IsSynchronized; }
        }

        public int Count
        {
            get { return _collection.Count; }
        }

        public object SyncRoot
        {
            get { return _collection.SyncRoot; }
        }

        #endregion

        #region Metodi pubblici

        public IEnumerator GetEnumerator()
        {
            return _collection.GetEnumerator();
        }

        public void Add(object o)
        {
            this.Collection.Add(o);
        }

        #endregion
    }
}
