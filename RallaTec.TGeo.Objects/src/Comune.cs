/*
 * Plain record holding a postal code, a municipality name and a province as strings, with no
 * behaviour.
 */
namespace RallaTec.TGeo.Objects
{
    public class Comune
    {
        public string CAP { get; set; }
        public string COMUNE { get; set; }
        public string PROVINCIA { get; set; }
    }
}
