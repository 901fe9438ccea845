using System.Collections.Generic;

namespace RallaTec.TGeo.EasyStore
{
    /// <summary>
    /// The project header that EasyStore's REST API returns (.../metron/progetti/{id}).
    /// </summary>
    public class TestataEasy
    {
        public int id { get; set; }
        public string oggetto { get; set; }
        public ClienteEasy cliente { get; set; }
        public List<CodiciEasy> codici { get; set; }
    }
}
