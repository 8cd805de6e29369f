/*
 * Adds XML serialization to a generic Dictionary. Each entry is written as an item element holding
 * a key element and a value element, each produced by an XmlSerializer for its type. ReadXml
 * expects that same shape inside the container element and adds the entries in document order.
 */
namespace Weldetra.Framework.BaseObjects
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Xml;
    using System.Xml.Schema;

    [Serializable()]
    [System.CLSCompliant(true)]
    public class BaseGenericDictionary<TKey, T> : Dictionary<TKey, T>, IXmlSerializable
    {
        public BaseGenericDictionary(IEqualityComparer<TKey> p_comp)
            : base(p_comp)
        {
        }

        public BaseGenericDictionary()
        {
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Reads past the container start tag, then consumes item, key and value elements until the
        /// container's end tag. Add throws on a duplicate key, and an empty container adds nothing.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            XmlSerializer l_keySerializer;
            XmlSerializer l_valueSerializer;

            l_keySerializer = new XmlSerializer(typeof(TKey));
            l_valueSerializer = new XmlSerializer(typeof(T));

            if (reader.IsEmptyElement)
            {
                return;
            }

            // Move past container
            reader.Read();

            while (reader.NodeType != System.Xml.XmlNodeType.EndElement)
            {
                reader.ReadStartElement("item");
                reader.ReadStartElement("key");
                TKey l_tempKey = (TKey)l_keySerializer.Deserialize(reader);
                reader.ReadEndElement();
                reader.ReadStartElement("value");
                T l_tempObject = (T)l_valueSerializer.Deserialize(reader);
                reader.ReadEndElement();

                this.Add(l_tempKey, l_tempObject);

                reader.ReadEndElement();
                reader.MoveToContent();
            }

            reader.ReadEndElement();
        }

        public void WriteXml(XmlWriter writer)
        {
            XmlSerializer l_keySerializer;
            XmlSerializer l_valueSerializer;

            l_keySerializer = new XmlSerializer(typeof(TKey));
            l_valueSerializer = new XmlSerializer(typeof(T));

            // Writes only the item elements; the surrounding container element is written by the
            // caller of an IXmlSerializable.
            foreach (TKey l_keyValue in this.Keys)
            {
                writer.WriteStartElement("item");
                writer.WriteStartElement("key");
                l_keySerializer.Serialize(writer, l_keyValue);
                writer.WriteEndElement();

                T l_tempValueObject = this[l_keyValue];

                writer.WriteStartElement("value");
                l_valueSerializer.Serialize(writer, l_tempValueObject);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
        }
    }
}
