using System.Collections.Generic;

namespace RallaTec.TGeo.Objects
{
    /// <summary>
    /// Context passed to a slot: the security profile, the workstation, the client language when
    /// there is no authentication, and the current quote, customer and attachments.
    /// </summary>
    public class TGeOSlotContext
    {
        public TGeoSlotSecurityProfile securityProfile { get; set; }
        public string postazioneId { get; set; }
        public string linguaClient { get; set; } // per determinare la lingua del client in caso non di auth
        public string TGeoVersion { get; set; }
        public Preventivo prev { get; set; }
        public Cliente cli { get; set; }
        public List<Oggetto> allegati { get; set; }
    }

}
