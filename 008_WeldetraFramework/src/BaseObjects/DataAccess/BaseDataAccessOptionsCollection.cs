/*
 * A list of BaseDataAccessOptions with helpers to fill it from another list, to read or set the
 * Modified flag on all items at once, and to use an older XML form. The Assign overloads choose
 * among three copy modes. Deep copy replaces the contents with new, independent copies. Shallow
 * copy replaces them with the same item instances. Restore copies values into the existing items
 * in place and needs equal counts. CreateFromXML clears the list and builds one item per
 * CONNECTION_OPTION element. ToXML and ToXMLChunk write each item through the item's own
 * ToXMLChunk, inside list wrapper elements.
 */
using System;
using System.Xml;
using System.IO;
using System.Text;
using System.Diagnostics.CodeAnalysis;

namespace Weldetra.Framework.BaseObjects.DataAccess
{
    [Serializable()]
    [CLSCompliant(true)]
    [SuppressMessage("Microsoft.Design", "CA1035:ICollectionImplementationsHaveStronglyTypedMembers")]
    public class BaseDataAccessOptionsCollection : BaseGenericCollection<BaseDataAccessOptions>
    {

        #region Public Functions
        /// <summary>
        /// This returns the Collection Modified value
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations")]
        public bool ItemsModified
        {
            // Stops at the first modified item. An empty collection gives false.
            get
            {
                foreach (BaseDataAccessOptions l_record in this)
                {
                    if (l_record.Modified)
                    {
                        return true;
                    }
                }
                return false;
            }
            [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "value")]
            set
            {
                // Pushes the same value onto every item, so setting false marks the whole
                // collection as saved. On an empty collection this does nothing.
                foreach (BaseDataAccessOptions l_record in this)
                {
                    l_record.Modified = value;
                }
            }

        }
        /// <summary>
        /// The one-argument form always makes independent deep copies.
        /// </summary>
        public void Assign(BaseDataAccessOptionsCollection p_items)
        {
            DeepCopyItems(p_items);
        }
        public void Assign(BaseDataAccessOptionsCollection p_items, bool p_preserveReferences, bool p_shallowCopy)
        {
            // Preserving references takes priority: when it is true, the shallow-copy flag is not
            // looked at.
            if (p_preserveReferences)
            {
                RestoreItems(p_items);
                return;
            }

            if (p_shallowCopy)
            {
                ShallowCopyItems(p_items);
            }
            else
            {
                DeepCopyItems(p_items);
            }
        }
        #endregion

        #region Private functions

        /// <summary>
        /// The source must be a different collection: Clear runs before the loop, so passing this
        /// collection itself leaves it empty. Each item is rebuilt through Assign, so the two
        /// collections share no item objects.
        /// </summary>
        private void DeepCopyItems(BaseDataAccessOptionsCollection p_items)
        {
            Clear();
            foreach (BaseDataAccessOptions l_item in p_items)
            {
                BaseDataAccessOptions l_record = new BaseDataAccessOptions();
                l_record.Assign(l_item);
                this.Add(l_record);
            }
        }

        /// <summary>
        /// Both collections end up holding the same item objects, so editing an item through one is
        /// visible through the other.
        /// </summary>
        private void ShallowCopyItems(BaseDataAccessOptionsCollection p_items)
        {
            Clear();
            foreach (BaseDataAccessOptions l_item in p_items)
            {
                this.Add(l_item);
            }
        }

        /// <summary>
        /// Items are paired by index, so the two collections must list matching items in the same
        /// order. The objects in this collection are kept, so references held elsewhere stay valid
        /// and see the copied values.
        /// </summary>
        private void RestoreItems(BaseDataAccessOptionsCollection p_items)
        {
            // A size mismatch throws before any item is touched, so this collection is left
            // unchanged.
            if (!(this.Count == p_items.Count))
            {
                throw new BaseException("Could not restore the items because the two collections differ in size.");
            }

            BaseDataAccessOptions l_source;
            BaseDataAccessOptions l_target;

            for (int i = 0; i <= this.Count - 1; i++)
            {
                l_source = p_items[i];
                l_target = this[i];
                l_target.Assign(l_source);
            }
        }
        #endregion

        #region Public Functions

        /// <summary>
        /// Errors are returned rather than thrown: any exception gives a BaseResult with -1 and the
        /// message. Because Clear runs first and items are added one by one, a failure leaves the
        /// items parsed before it, without the one being built.
        /// </summary>
        [Obsolete("This method is obsolete, you should use the Base Serializer to Serialize this class")]
        public BaseResult CreateFromXML(string p_xml)
        {
            XmlDocument l_doc = new XmlDocument();
            XmlNodeList l_nodes;
            XmlDocument l_xdoc = new XmlDocument();

            BaseDataAccessOptions l_item = null;
            Clear();
            try
            {
                l_xdoc.LoadXml(p_xml);
                // The "//" path finds CONNECTION_OPTION elements at any depth. This is how the
                // list and option wrapper elements written by ToXML are passed over.
                l_nodes = l_xdoc.SelectNodes("//CONNECTION_OPTION");

                foreach (XmlNode l_node in l_nodes)
                {
                    l_item = new BaseDataAccessOptions();
                    foreach (XmlNode l_node1 in l_node.ChildNodes)
                    {
                        // Element names are matched ignoring case through ToUpper. Values go
                        // through the property setters, so they set Modified and raise
                        // notifications, and the net.tcp rule still applies to ConnectionType.
                        switch (l_node1.Name.ToUpper())
                        {
                            case "COMMANDTIMEOUT":
                                // int.Parse and bool.Parse throw on text they cannot read. The
                                // catch below turns that into the -1 result.
                                l_item.CommandTimeout = int.Parse(l_node1.InnerText);
                                break;
                            case "CONNECTIONID":
                                l_item.ConnectionID = int.Parse(l_node1.InnerText);
                                break;
                            case "CONNECTIONNAME":
                                l_item.ConnectionName = l_node1.InnerText;
                                break;
                            case "CONNECTIONSTRING":
                                l_item.ConnectionString = l_node1.InnerText;
                                break;
                            case "CONNECTIONSTRINGPREFIX":
                                l_item.ConnectionStringPrefix = l_node1.InnerText;
                                break;
                            case "CONNECTIONTYPE":
                                // Enum.Parse matches names case-sensitively here. An alias such as
                                // "WCF" gives the same value as WcfService.
                                l_item.ConnectionType = (BaseDataAccessOptions.ConnectionTypes)Enum.Parse(typeof(BaseDataAccessOptions.ConnectionTypes), l_node1.InnerText);
                                break;
                            case "DEFAULTCONNECTION":
                                l_item.DefaultConnection = bool.Parse(l_node1.InnerText);
                                break;
                            case "DESCRIPTION":
                                l_item.Description = l_node1.InnerText;
                                break;
                            case "FIXFIELDNAMES":
                                l_item.FixFieldNames = bool.Parse(l_node1.InnerText);
                                break;
                            case "IGNOREERRORSONLOAD":
                                l_item.IgnoreErrorsOnLoad = bool.Parse(l_node1.InnerText);
                                break;
                            case "IGNOREMISSINGPROPERTIES":
                                l_item.IgnoreMissingProperties = bool.Parse(l_node1.InnerText);
                                break;
                            case "LOGERRORS":
                                l_item.LogErrors = bool.Parse(l_node1.InnerText);
                                break;
                            case "WEBSERVICEPASSWORD":
                                l_item.WebServicePassword = l_node1.InnerText;
                                break;
                            case "WEBSERVICEURL":
                                l_item.WebServiceURL = l_node1.InnerText;
                                break;
                            case "WEBSERVICETIMEOUT":
                                l_item.WebServiceTimeout = int.Parse(l_node1.InnerText);
                                break;
                            case "OTHERSETTINGS":
                                foreach (XmlNode l_node2 in l_node1.ChildNodes)
                                {
                                    if (l_node2.Name.ToUpper() == "SETTING")
                                    {
                                        XmlNode l_setnode = null;
                                        XmlNode l_vnode = null;
                                        // If a SETTING has more than one KEY or VALUE child, the
                                        // last one of each is used.
                                        foreach (XmlNode l_setting in l_node2.ChildNodes)
                                        {
                                            switch (l_setting.Name.ToUpper())
                                            {
                                                case "KEY":
                                                    l_setnode = l_setting;
                                                    break;
                                                case "VALUE":
                                                    l_vnode = l_setting;
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                        // A SETTING without both KEY and VALUE is skipped
                                        // silently.
                                        if (l_setnode != null && l_vnode != null)
                                        {
                                            l_item.OtherSettings.Add(l_setnode.InnerText, l_vnode.InnerText);
                                        }
                                    }

                                }
                                break;
                            // Elements with no case are skipped, including WcfConnectTimeout,
                            // CompressionOptions, RemoteRetryCount, RemoteRetryDurationThreshold
                            // and RemoveDeletedObjectsFromCollection. Those settings keep their
                            // defaults.
                            default:
                                break;
                        }
                    }
                    this.Add(l_item);
                }
            }
            catch (Exception ex)
            {
                return new BaseResult(-1, "Could not create connection, error was :" + ex.Message, GetType().Assembly.FullName + "." + GetType().Name + ".CreateFromXML");
            }
            return new BaseResult(0, "Connections Created.", this);
        }

        [Obsolete("This method is obsolete, you should use the Base Serializer to Serialize this class")]
        public void ToXMLChunk(XmlTextWriter p_xmlDoc)
        {
            try
            {
                // The indented formatting is set on the caller's writer and stays in effect after
                // this returns.
                p_xmlDoc.Formatting = Formatting.Indented;
                p_xmlDoc.Indentation = 3;
                p_xmlDoc.WriteStartElement("CONNECTION_OPTIONS");
                foreach (BaseDataAccessOptions l_option in this)
                {
                    l_option.ToXMLChunk(p_xmlDoc);
                }
                p_xmlDoc.WriteEndElement();
                // Flushes the caller's writer after the closing CONNECTION_OPTIONS element, so the
                // output reaches the underlying stream.
                p_xmlDoc.Flush();
            }
            catch (Exception undef)
            {
                throw new BaseException("Error creating settings. Error was: " + undef.Message);
            }
        }

        /// <summary>
        /// Produces CONNECTION_OPTION_LIST &gt; CONNECTION_OPTIONS &gt; CONNECTION_OPTION.
        /// CreateFromXML reads this back through its "//" search.
        /// </summary>
        [Obsolete("This method is obsolete, you should use the Base Serializer to Serialize this class")]
        public string ToXML()
        {
            string l_result = "";
            try
            {
                MemoryStream l_xmlStream = new MemoryStream();
                // UTF8Encoding(false) writes no byte-order mark, so the returned string does not
                // start with a BOM character.
                XmlTextWriter l_xmlDoc = new XmlTextWriter(l_xmlStream, new UTF8Encoding(false));
                l_xmlDoc.IndentChar = ' ';
                l_xmlDoc.Formatting = Formatting.Indented;
                l_xmlDoc.Indentation = 3;
                l_xmlDoc.WriteStartDocument();
                l_xmlDoc.WriteStartElement("CONNECTION_OPTION_LIST");
                this.ToXMLChunk(l_xmlDoc);
                l_xmlDoc.WriteEndElement();
                l_xmlDoc.WriteEndDocument();
                l_xmlDoc.Flush();
                l_xmlStream.Seek(0, SeekOrigin.Begin);
                // GetBuffer can return an array longer than the data written, so the decode is
                // limited to the stream's Length.
                l_result = new UTF8Encoding(false).GetString(l_xmlStream.GetBuffer(), 0, (int)l_xmlStream.Length);
            }
            catch (Exception undef)
            {
                throw new BaseException("Error creating xml file. Error was: " + undef.Message);
            }
            return l_result;
        }
        #endregion
    }
}
