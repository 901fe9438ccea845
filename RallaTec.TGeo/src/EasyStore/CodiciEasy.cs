using Newtonsoft.Json;

namespace RallaTec.TGeo.EasyStore
{
    /// <summary>
    /// One quote of an EasyStore project header; disallineato and prevsource are worked out here.
    /// </summary>
    public class CodiciEasy
    {
        public string codice { get; set; }
        public string oggetto { get; set; }
        public int versione { get; set; }

        [JsonIgnore]
        public bool disallineato { get; set; }

        [JsonIgnore]
        public RiferimentoOrigine prevsource { get; set; } = new RiferimentoOrigine();
    }
}
