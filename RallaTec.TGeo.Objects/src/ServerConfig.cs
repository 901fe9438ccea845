/*
 * XML root holding two lists, written as tipiinvio/tipoinvio and tipiordine/tipoordine elements;
 * the constructor creates both empty, so a new instance has no null list.
 */
namespace RallaTec.TGeo.Objects
{
    [System.Xml.Serialization.XmlRoot("ServerConfig")]
    public class ServerConfig
    {
        [System.Xml.Serialization.XmlArray("tipiinvio")]
        [System.Xml.Serialization.XmlArrayItem("tipoinvio", typeof(TipoInvio))]
        public TipoInvioCollection tipiinvio;

        [System.Xml.Serialization.XmlArray("tipiordine")]
        [System.Xml.Serialization.XmlArrayItem("tipoordine", typeof(TipoOrdine))]
        public TipoOrdineConfigCollection tipiordine;
        public ServerConfig()
        {
            tipiinvio = new TipoInvioCollection();
            tipiordine = new TipoOrdineConfigCollection();
        }
    }
}
