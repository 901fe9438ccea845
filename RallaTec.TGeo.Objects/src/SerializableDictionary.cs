using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace RallaTec.TGeo.Objects
{
    /// <summary>
    /// A Dictionary that can be written with XmlSerializer, as
    /// &lt;item&gt;&lt;key&gt;…&lt;/key&gt;&lt;value&gt;…&lt;/value&gt;&lt;/item&gt; elements.
    /// </summary>
    [Serializable]
    public class SerializableDictionary<TKey, TValue> : Dictionary<TKey, TValue>, IXmlSerializable
    {
        private const string NS = "";
        private const string XML_ITEM_NODE_NAME = "item";
        private const string XML_KEY_NODE_NAME = "key";
        private const string XML_VALUE_NODE_NAME = "value";

        #region Methods

        /// <summary>
        /// This method is reserved and should not be used. When implementing the IXmlSerializable interface, you should return null (Nothing in Visual Basic) from this method, and instead, 
        /// if specifying a custom schema is required, apply the <see cref="XmlSchemaProviderAttribute"/> to the class.
        /// </summary>
        /// <returns>An <see cref="XmlSchema"/> that describes the XML representation of the object that is produced by the <see cref="IXmlSerializable.WriteXml"/> 
        /// method and consumed by the <see cref="IXmlSerializable.ReadXml"/> method.</returns>
        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Reads the dictionary from an xml document.
        /// </summary>
        /// <param name="reader">The xml reader.</param>
        public void ReadXml(XmlReader reader)
        {
            XmlSerializer keySerializer = new XmlSerializer(typeof(TKey));
            XmlSerializer valueSerializer = new XmlSerializer(typeof(TValue));

            // An empty element such as <x/> has no end tag, so the method returns after Read and
            // must not call ReadEndElement.
            bool wasEmpty = reader.IsEmptyElement;
            reader.Read();

            if (wasEmpty)
                return;

            while (reader.NodeType != System.Xml.XmlNodeType.EndElement)
            {
                reader.ReadStartElement(XML_ITEM_NODE_NAME, NS);
                reader.ReadStartElement(XML_KEY_NODE_NAME, NS);
                TKey key = (TKey)keySerializer.Deserialize(reader);
                reader.ReadEndElement();
                reader.ReadStartElement(XML_VALUE_NODE_NAME, NS);
                TValue value = (TValue)valueSerializer.Deserialize(reader);
                reader.ReadEndElement();
                // Add throws if the XML holds the same key twice.
                this.Add(key, value);
                reader.ReadEndElement();
                // Skips whitespace between items so the loop test sees the real next node.
                reader.MoveToContent();
            }

            reader.ReadEndElement();
        }

        /// <summary>
        /// Writes the dictionary to an xml document.
        /// </summary>
        /// <param name="writer">The xml writer.</param>
        public void WriteXml(XmlWriter writer)
        {
            XmlSerializer keySerializer = new XmlSerializer(typeof(TKey));
            XmlSerializer valueSerializer = new XmlSerializer(typeof(TValue));

            foreach (TKey key in this.Keys)
            {
                // Null keys are skipped. A Dictionary cannot hold them, so this never drops an
                // entry.
                if(key == null) continue;
                writer.WriteStartElement(XML_ITEM_NODE_NAME, NS);
                writer.WriteStartElement(XML_KEY_NODE_NAME, NS);
                keySerializer.Serialize(writer, key);
                writer.WriteEndElement();
                writer.WriteStartElement(XML_VALUE_NODE_NAME, NS);
                TValue value = this[key];
                valueSerializer.Serialize(writer, value);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
        }
        #endregion
    }
}
