/*
 * Collection of blocks; the indexer casts stored items, so an item that is not a Blocco throws
 * InvalidCastException.
 */
namespace RallaTec.TGeo.Objects
{
    public class BlocchiCollection : CacheableCollection
    {
        public Blocco this[int index]
        {
            get
            {
                return (Blocco)this.Collezione[index];
            }
        }
    }
}
