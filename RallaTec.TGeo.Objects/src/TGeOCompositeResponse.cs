/*
 * Bundles three string return values with a Preventivo, a Cliente, CheckMessage entries and
 * Oggetto attachments in one response.
 */
namespace RallaTec.TGeo.Objects
{
    public class TGeOCompositeResponse
    {
        public string returnValue1 { get; set; }
        public string returnValue2 { get; set; }
        public string returnValue3 { get; set; }
        public Preventivo prev { get; set; }
        public Cliente cliente { get; set; }
        public CheckMessage[] responseMessages { get; set; }
        public Oggetto[] allegati { get; set; }
    }
}
