/*
 * Describes one slot item: the context kind it is used in, order status strings, an authentication
 * flag, slot instance Guid and item ID, descriptions, and how to reach it through a protocol, URL,
 * requested URL parameters and a context filter. The last three properties say whether a summary
 * exists and hold its refresh interval in seconds and a refresh level.
 */
using System;
using System.Collections.Generic;

namespace RallaTec.TGeo.Objects
{
    public class TGeOSlotItemDescriptor
    {
        public enum SlotContextType 
        {
            Generic, 
            Customer, 
            Order, 
            OrderAndObjects,
            Metron,
            OrderHeadTab     // slot using the order header tab
        }
        public SlotContextType SlotUse { get; set; }
        public List<string> OrderStatus { get; set; }
        public bool Authenticated { get; set; }
        public Guid SlotInstanceID { get; set; }
        public string SlotItemID { get; set; }
        public string Description { get; set; }
        public string DescriptionTranslated { get; set; }
        public string Protocol { get; set; }
        public string SlotURL { get; set; }
        public SerializableDictionary<string, string> RequestedURLParam { get; set; }
        public SerializableDictionary<string, string> ContextFilter { get; set; }
        public bool HasSummary { get; set; }
        public int SummaryRefreshSeconds { get; set; }
        public int SummaryRefreshLevel { get; set; }
    }
}
