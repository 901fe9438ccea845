/*
 * Cache of block collections whose indexer narrows each base item to BlocchiCollection.
 */
using System.Xml.Serialization;

namespace RallaTec.TGeo.Objects
{
    [XmlInclude(typeof(BlocchiCollection))]
    [XmlInclude(typeof(Blocco))]
    public class BlocchiCached : GenericCache<BlocchiCollection>
    {
        public new BlocchiCollection this[int index]
        {
            get
            {
                return (BlocchiCollection)(base[index]);
            }
        }
    }
}
