/*
 * Alert summary for one slot item: flag, count and message, with the slot instance, item ID,
 * protocol, alert URL and its parameters.
 */
using System;

namespace RallaTec.TGeo.Objects
{
    public class TGeoSlotSummaryInfo
    {
       public bool isAlert { get; set; }
        public int alertCount { get; set; }
        public string alertMessage { get; set; }
        public Guid SlotInstanceID { get; set; }
        public string SlotItemID { get; set; }
        public string Protocol { get; set; }
        public string alertURL { get; set; }
        public SerializableDictionary<string, string> alertURLParam { get; set; }
    }
}
