/*
 * Keeps a list of connection-string objects and moves them to and from XML. CreateFromXML empties
 * the list, then adds one item for each CONNECTION or DB_CONNECTION element and fills it from that
 * element's CONNECTION_STRING child. ToXML writes a full document with a CONNECTION_LIST root
 * around the CONNECTIONS element from ToXMLChunk. Inside it each item writes its own DB_CONNECTION
 * element, so CreateFromXML can read the output back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;
using System.Xml;
using Weldetra.Framework.Common;

using Weldetra.Framework.BaseObjects;

namespace Weldetra.Framework.BaseObjects.DataAccess
{
    /// <summary>
    /// Collection of connection string objects.
    /// </summary>
    [Serializable()]
    [CLSCompliant(true)]
    public class BaseConnectionStringCollection : List<BaseConnectionString>
    {
        /// <summary>
        /// Creates the connection string items from the XML
        /// </summary>
        /// <param name="p_xml">XML to parse</param>
        public BaseResult CreateFromXML(string p_xml)
        {
            XmlNodeList xmlNodeList; 
            XmlDocument docXml = new System.Xml.XmlDocument(); 
            BaseConnectionString newItem = null; 

            // With no resolver, the parser fetches no external DTDs or entities that the input
            // refers to.
            docXml.XmlResolver = null;

            // Clear the existing data in the collection
            this.Clear();

            // On failure, items added before the error stay in the list, and the result has code
            // -1, the message, and a location built from the assembly and type names.
            try
            {
                docXml.LoadXml(p_xml);
                // The union selects both element names at any depth, in document order.
                xmlNodeList = docXml.SelectNodes("//CONNECTION | //DB_CONNECTION");
                foreach (XmlNode xmlItem in xmlNodeList)
                {
                    newItem = new BaseConnectionString(); 
                    foreach (XmlNode xmlNode in xmlItem.ChildNodes)
                    {
                        // Child names are upper-cased, so connection_string also matches. Other
                        // children are ignored, and an element without such a child still adds an
                        // empty item.
                        switch (xmlNode.Name.ToUpper())
                        {
                            case "CONNECTION_STRING":
                                // Setting ConnectionString clears the item's settings and parses
                                // the text into its fields.
                                newItem.ConnectionString = xmlNode.InnerText;
                                break;
                        }
                    }
                    this.Add(newItem);
                }
            }
            catch (Exception ex)
            {
                return new BaseResult(-1, "Could not create connection, error was :" + ex.Message, this.GetType().Assembly.FullName + "." + this.GetType().Name + ".CreateFromXML");
            }
            // The collection itself is returned as the result's data.
            return new BaseResult(0, "Connections Created.", this); 
        }

        /// <summary>
        /// Creates an XML chunk representing this collection
        /// without creating a document header. This chunk will not contain a document header.
        /// </summary>
        /// <param name="p_xmlDoc">XML Document Object</param>
        public void ToXMLChunk(XmlTextWriter p_xmlDoc)
        {
            try
            {
                p_xmlDoc.Formatting = Formatting.Indented;
                p_xmlDoc.Indentation = 3;

                p_xmlDoc.WriteStartElement("CONNECTIONS");

                foreach (BaseConnectionString globalSetting in this)
                {
                    globalSetting.ToXMLChunk(p_xmlDoc);
                }

                p_xmlDoc.WriteEndElement();
                p_xmlDoc.Flush();
            }
            catch (Exception ex)
            {
                throw new BaseException("Error creating settings. Error was: " + ex.Message);
            }
        }

        /// <summary>
        /// Creates a complete XML document representing this collection.
        /// </summary>
        /// <returns>XML string</returns>
        public string ToXML()
        {
            string p_Xml = "";

            try
            {
                System.IO.MemoryStream memStrm = new System.IO.MemoryStream();
                // UTF-8 without a byte order mark, so the string decoded later starts without a
                // BOM character.
                XmlTextWriter p_xmlDoc = new System.Xml.XmlTextWriter(memStrm, new System.Text.UTF8Encoding(false));
                p_xmlDoc.Formatting = Formatting.Indented;
                p_xmlDoc.Indentation = 3;

                p_xmlDoc.WriteStartDocument();
                p_xmlDoc.WriteStartElement("CONNECTION_LIST");
                this.ToXMLChunk(p_xmlDoc);
                p_xmlDoc.WriteEndElement();
                p_xmlDoc.WriteEndDocument();

                // Flushing before reading moves buffered output into the stream; GetBuffer can be
                // longer than the data, so only Length bytes are decoded.
                p_xmlDoc.Flush();

                // Seek to the first
                memStrm.Seek(0, System.IO.SeekOrigin.Begin);

                // Build the xml string
                p_Xml = new System.Text.UTF8Encoding(false).GetString(memStrm.GetBuffer(), 0, (int)(memStrm.Length));
            }
            catch (Exception ex)
            {
                throw new BaseException("Error creating xml file. Error was: " + ex.Message);
            }
            return p_Xml;
        }
    }
}
