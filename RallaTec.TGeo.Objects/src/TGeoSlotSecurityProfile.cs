/*
 * Pairs a slot's internal Guid with an AuthSuccess flag, the credential, string-keyed profile data
 * and two ticket strings.
 */
using System;

namespace RallaTec.TGeo.Objects
{
    public class TGeoSlotSecurityProfile
    {
        public Guid SlotInternalId { get; set; }
        public bool AuthSuccess { get; set; }
        public TGeoSlotSecurityCredential Credential { get; set; }
        public SerializableDictionary<string, string> profileData { get; set; }
        public string ticketId { get; set; }
        public string webTicketParameter { get; set; }
    }
}
