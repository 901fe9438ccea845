/*
 * Keeps an untyped list of cacheable collections that can be reached by position or by their
 * UriString. The string indexer scans linearly and compares with ordinal equality. On read it
 * returns a fresh T when nothing matches. On write it replaces every match, or calls Add, which
 * first stamps the URL onto the item.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace RallaTec.TGeo.Objects
{
    [Serializable]
    public class GenericCache<T> where T : CacheableCollection, new()
    {
        public ArrayList Collection { get; set; }

        public GenericCache()
        {
            Collection = new ArrayList();
        }

        public T this[int i]
        {
            // Entries that are not a T come back as null instead of throwing.
            get { return Collection[i] as T; }
            set { Collection[i] = value; }
        }

        public T this[string url]
        {
            get
            {
                for (int i = 0; i < Collection.Count; i++)
                {
                    T item = Collection[i] as T;
                    if (item != null && item.UriString == url)
                    {
                        return item;
                    }
                }

                // The new instance is not stored, so changes made to it are lost unless it is
                // assigned back through the setter.
                return new T();
            }
            set
            {
                bool found = false;
                for (int i = 0; i < Collection.Count; i++)
                {
                    T item = Collection[i] as T;
                    if (item != null && item.UriString == url)
                    {
                        // No break here, so every entry with this URL is replaced by the same
                        // value.
                        Collection[i] = value;
                        found = true;
                    }
                }

                if (!found)
                {
                    Add(url, value);
                }
            }
        }

        public void Add(string url, T f)
        {
            // Overwrites the item's own UriString, so a later lookup by this URL finds it. Adding
            // the same instance twice stores it twice.
            f.UriString = url;
            Collection.Add(f);
        }

        public void Remove(T f)
        {
            Collection.Remove(f);
        }
    }
}
