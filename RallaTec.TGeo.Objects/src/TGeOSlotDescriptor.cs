/*
 * Describes a slot instance: its Guid, two descriptions, string attributes in an XML-serializable
 * dictionary, an auth flag and error state.
 */
using System;

namespace RallaTec.TGeo.Objects
{
    public class TGeOSlotDescriptor
    {
        public Guid InstanceID { get; set; }
        public string Descrizione { get; set; }
        public string DescrizioneLingua { get; set; }
        public SerializableDictionary<string, string> Attributes { get; set; }
        public bool haAuth { get; set; }
        public bool hasError { get; set; }
        public string errorCause { get; set; }
    }
}
