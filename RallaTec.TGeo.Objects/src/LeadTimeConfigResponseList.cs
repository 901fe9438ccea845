/*
 * Holds a list of ConfigResponse objects of varying concrete types and serializes them by hand so
 * each keeps its type. WriteXml writes every item with a serializer built for its runtime type and
 * no namespace declarations. ReadXml maps each child element name to a type in this class's
 * namespace and deserializes the child as that type.
 */
using ConfigurationLib;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace RallaTec.TGeo.Objects
{
    public class LeadTimeConfigResponseList : IXmlSerializable
    {
        private List<ConfigResponse> _list = new List<ConfigResponse>();
        public List<ConfigResponse> List
        {
            get { return _list; }
            set { _list = value; }
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            var settings = new XmlReaderSettings();
            settings.IgnoreWhitespace = true;

            // Reading through a subtree reader keeps the loop inside this element. Whitespace is
            // ignored, so only element nodes are visited.
            var subReader = XmlReader.Create(reader.ReadSubtree(), settings);
            subReader.ReadStartElement();

            // Depth returns to 0 at the wrapper's end tag. Each Deserialize call consumes one
            // whole child and advances to the next.
            while (subReader.Depth > 0)
            {
                // An element named LeadTimeConfigResponse resolves to
                // RallaTec.TGeo.Objects.LeadTimeConfigResponse. Type.GetType without an assembly
                // name searches only the calling assembly and the core library.
                Type memberType = Type.GetType(this.GetType().Namespace + "." + reader.Name);
                List.Add((ConfigResponse)new XmlSerializer(memberType).Deserialize(subReader));
            }

            // Moves the outer reader past the whole element, so the caller continues after it.
            reader.Skip();
        }

        public void WriteXml(XmlWriter writer)
        {
            // An empty prefix/namespace pair keeps the serializer from adding xmlns:xsi and
            // xmlns:xsd to each item.
            var emptyNamespaces = new XmlSerializerNamespaces();
            emptyNamespaces.Add("", "");

            foreach (ConfigResponse i in List)
            {
                new XmlSerializer(i.GetType()).Serialize(writer, i, emptyNamespaces);
            }
        }
    }
}
