/*
 * Serializes a list of ConfigValue objects of differing concrete types by hand, so that each one
 * keeps its runtime type. Each item is written under its own type's root element without namespace
 * declarations. On reading, each child element's name is resolved to a type in this namespace and
 * deserialized as that type.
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
    public class LeadTimeConfigValueList : IXmlSerializable
    {
        private List<ConfigValue> _list = new List<ConfigValue>();

        public List<ConfigValue> List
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

            var subReader = XmlReader.Create(reader.ReadSubtree(), settings);
            // The subtree reader confines reading to this element, with whitespace ignored.
            // ReadStartElement steps past the wrapper's start tag.
            subReader.ReadStartElement();

            while (subReader.Depth > 0)
            {
                // The child element's name must match a type name in this namespace and assembly.
                // For example, LeadTimeConfigValue resolves to
                // RallaTec.TGeo.Objects.LeadTimeConfigValue.
                Type memberType = Type.GetType(this.GetType().Namespace + "." + reader.Name);
                List.Add((ConfigValue)new XmlSerializer(memberType).Deserialize(subReader));
            }

            // Skip moves the outer reader past the whole element, so the enclosing deserializer
            // resumes after it.
            reader.Skip();
        }

        public void WriteXml(XmlWriter writer)
        {
            var emptyNamespaces = new XmlSerializerNamespaces();
            // Writing an empty prefix/namespace pair stops the xsi and xsd namespace attributes
            // from being emitted on every item.
            emptyNamespaces.Add("", "");

            foreach (ConfigValue i in List)
            {
                new XmlSerializer(i.GetType()).Serialize(writer, i, emptyNamespaces);
            }
        }
    }
}
