/*
 * Holds the settings that tell the data layer how to reach data: either a direct connection
 * string, or a remote service URL and password. It also holds load flags, timeouts, threading,
 * compression and retry values. Each property setter stores the value, sets Modified and raises a
 * property-changed notification through the base class. Several setters skip both steps when the
 * value does not change. ConnectionType and WebServiceURL are linked: a URL starting with
 * "net.tcp" (any case) ends with the type set to WcfService, whichever of the two is set first.
 * Clear restores the defaults, Assign copies another instance field by field, Clone is a new
 * instance plus Assign, and IsValid checks the fields needed by the chosen connection type.
 */
using System;
using System.Xml;
using System.Diagnostics.CodeAnalysis;

namespace Weldetra.Framework.BaseObjects.DataAccess
{
    /// <summary>
    /// This class contains all the options about how the Base Objects class reads and manipulates the data
    /// </summary>
    [Serializable()]
    [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
    [CLSCompliant(true)]
    public class BaseDataAccessOptions : BaseClass
    {
        #region Enums

        [Serializable()]
        [SuppressMessage("Microsoft.Design", "CA1028:EnumStorageShouldBeInt32")]
        public enum CompressionTypes
        {
            //USE THIS VALUE, BUT ALLOW IT TO BE OVERRIDDEN BY THE CALLER

            CompressionOnAllowOverride,
            CompressionOffAllowOverride,

            //USE THIS VALUE, DO NOT ALLOW OVERIDDEN BY THE CALLER

            CompressionOnNoOverride,
            CompressionOffNoOverride

        }
        /// <summary>
        /// The last four names are aliases that share the values of the first four. So a comparison
        /// with DirectToDatabase also matches SQLConnection and Database. Enum.ToString may return
        /// either name for the same value, but Enum.Parse maps either name to the same value, so
        /// the XML round trip keeps the setting.
        /// </summary>
        [Serializable()]
        [SuppressMessage("Microsoft.Design", "CA1028:EnumStorageShouldBeInt32")]
        public enum ConnectionTypes
        {
            DirectToDatabase,
            WebServices,
            WcfService,
            WebApiJson,
            SQLConnection = DirectToDatabase,
            Database = DirectToDatabase,
            WebService = WebServices,
            WCF = WcfService
        }
        #endregion

        #region Variables

        ConnectionTypes m_connectionType = ConnectionTypes.DirectToDatabase;
        string m_webServiceURL = "";
        /// <summary>
        /// The BaseConnectionString instance is created once and never replaced. ConnectionString,
        /// Clear and Assign all change its contents in place.
        /// </summary>
        BaseConnectionString m_connectionString = new BaseConnectionString();
        int m_commandTimeout = 120;
        bool m_logErrors = false;
        bool m_ignoreErrorsOnLoad = false;

        bool m_fixFieldNames = false;
        bool m_ignoreMissingProperties = false;
        bool m_ignoreFieldSizeCheck = false;
        string m_webServicePassword = "";
        string m_connectionStringPrefix = "";
        string m_connectionName = "";
        int m_connectionID = 0;
        string m_description = "";

        bool m_defaultConnection = false;

        /// <summary>
        /// Keys are compared ignoring case under the current culture, so "Timeout" and "TIMEOUT"
        /// name the same entry. Assign rebuilds the dictionary with this same comparer.
        /// </summary>
        BaseGenericDictionary<string, string> m_otherSettings = new BaseGenericDictionary<string, string>(StringComparer.CurrentCultureIgnoreCase);
        int m_webServiceTimeout = 240000;
        bool m_useThreading = true;
        bool m_cacheSchema = true;
        int m_maxThreadsAllowed = 10;

        /// <summary>
        /// The field starts at 15, but Clear resets it to 20. The service constructors fall back to
        /// 15 or 20 when given zero, depending on the overload.
        /// </summary>
        int m_wcfConnectTimeout = 15;
        BaseDataAccessOptions.CompressionTypes m_compressionOptions = BaseDataAccessOptions.CompressionTypes.CompressionOnAllowOverride;
        int m_remoteRetryCount = 0;
        int m_remoteRetryDurationThreshold = 0;

        int m_childLevelsToLoad = -1;
        bool m_loadChildRecords = false;
        bool m_removeDeletedObjectsFromCollection = false;
        #endregion

        #region Constructors
        /// <summary>
        /// Keeps every field initializer: DirectToDatabase, an empty URL, a command timeout of 120
        /// and threading on.
        /// </summary>
        public BaseDataAccessOptions()
        {
        }

        /// <summary>
        /// WebServiceURL is still empty here, so the net.tcp check inside the ConnectionType setter
        /// cannot change the type, and DirectToDatabase stays.
        /// </summary>
        public BaseDataAccessOptions(string p_connectionString, int p_commandTimeout)
        {
            this.ConnectionString = p_connectionString;
            this.CommandTimeout = p_commandTimeout;
            this.ConnectionType = ConnectionTypes.DirectToDatabase;
        }

        public BaseDataAccessOptions(string p_connectionName, string p_connectionString, int p_commandTimeout)
        {
            this.ConnectionName = p_connectionName;
            this.ConnectionString = p_connectionString;
            this.CommandTimeout = p_commandTimeout;
            this.ConnectionType = ConnectionTypes.DirectToDatabase;
        }
        /// <summary>
        /// Forwards with an empty password, WebServices and a connect timeout of 20. A net.tcp URL
        /// still turns the type into WcfService.
        /// </summary>
        public BaseDataAccessOptions(string p_connectionPrefix, string p_webServiceURL) : this(p_connectionPrefix, p_webServiceURL, "", ConnectionTypes.WebServices, 20)
        {
        }

        public BaseDataAccessOptions(string p_connectionPrefix, string p_webServiceURL, string p_webServicePassword) : this(p_connectionPrefix, p_webServiceURL, p_webServicePassword, ConnectionTypes.WebServices, 20)
        {
        }

        /// <summary>
        /// Passes 15 explicitly, so the six-argument overload's fallback of 20 for zero never
        /// applies through this path.
        /// </summary>
        public BaseDataAccessOptions(string p_connectionName, string p_connectionPrefix, string p_webServiceURL, string p_webServicePassword) : this(p_connectionName, p_connectionPrefix, p_webServiceURL, p_webServicePassword, ConnectionTypes.WebServices, 15)
        {
        }

        public BaseDataAccessOptions(string p_connectionPrefix, string p_serviceURL, string p_webServicePassword, BaseDataAccessOptions.ConnectionTypes p_connectionType, int p_wcfConnectTimeout) : this()
        {
            this.ConnectionType = p_connectionType;
            this.ConnectionStringPrefix = p_connectionPrefix;
            this.WebServiceURL = p_serviceURL;
            this.WebServicePassword = p_webServicePassword;
            // Zero means no timeout was given, so the default of 15 is used. Any other value,
            // including negative ones, is stored as given.
            if (p_wcfConnectTimeout == 0)
            {
                WcfConnectTimeout = 15;
            }
            else
            {
                WcfConnectTimeout = p_wcfConnectTimeout;
            }
        }
        /// <summary>
        /// Same as the five-argument overload, except it also stores the connection name and falls
        /// back to 20 rather than 15 when the timeout is zero.
        /// </summary>
        public BaseDataAccessOptions(string p_connectionName, string p_connectionPrefix, string p_serviceURL, string p_webServicePassword, BaseDataAccessOptions.ConnectionTypes p_connectionType, int p_wcfConnectTimeout) : this()
        {
            this.ConnectionName = p_connectionName;
            this.ConnectionStringPrefix = p_connectionPrefix;
            this.WebServicePassword = p_webServicePassword;
            this.ConnectionType = p_connectionType;
            this.WebServiceURL = p_serviceURL;
            if (p_wcfConnectTimeout == 0)
            {
                WcfConnectTimeout = 20;
            }
            else
            {
                WcfConnectTimeout = p_wcfConnectTimeout;
            }
        }
        #endregion

        #region Properties

        public bool LoadChildRecords
        {
            get { return m_loadChildRecords; }
            set
            {
                if (m_loadChildRecords != value)
                {
                    m_loadChildRecords = value;
                    Modified = true;
                    NotifyPropertyChanged("LoadChildRecords");
                }
            }
        }

        /// <summary>
        /// Unlike the change-only setters, this one always sets Modified and notifies, even when
        /// the same value is assigned again.
        /// </summary>
        public ConnectionTypes ConnectionType
        {
            get { return m_connectionType; }
            set
            {
                // WebServiceURL must not be null here, because ToLower is called on it. While the
                // URL starts with "net.tcp", any assigned type is replaced by WcfService.
                if (WebServiceURL.ToLower().StartsWith("net.tcp"))
                {
                    value = ConnectionTypes.WcfService;
                }
                m_connectionType = value;
                Modified = true;
                NotifyPropertyChanged("ConnectionType");
            }
        }

        /// <summary>
        /// A null assignment is ignored: the old text stays, Modified is not set and no
        /// notification is raised.
        /// </summary>
        public string Description
        {
            get { return m_description; }
            set
            {
                if (value != null)
                {
                    m_description = value;
                    Modified = true;
                    NotifyPropertyChanged("Description");
                }
            }
        }

        public int ChildLevelsToLoad
        {
            get { return m_childLevelsToLoad; }
            set
            {
                m_childLevelsToLoad = value;
                Modified = true;
                NotifyPropertyChanged("ChildLevelsToLoad");
            }
        }

        public bool DefaultConnection
        {
            get { return m_defaultConnection; }
            set
            {
                m_defaultConnection = value;
                Modified = true;
                NotifyPropertyChanged("DefaultConnection");
            }
        }

        /// <summary>
        /// Reads and writes go through the held BaseConnectionString object. Its IsValid is what
        /// the DirectToDatabase branch of IsValid relies on.
        /// </summary>
        public string ConnectionString
        {
            get { return m_connectionString.ConnectionString; }
            set
            {
                m_connectionString.ConnectionString = value;
                Modified = true;
                NotifyPropertyChanged("ConnectionString");
            }
        }

        public int ConnectionID
        {
            get { return m_connectionID; }
            set
            {
                m_connectionID = value;
                Modified = true;
                NotifyPropertyChanged("ConnectionID");
            }
        }

        public string ConnectionName
        {
            get { return m_connectionName; }
            set
            {
                m_connectionName = value;
                Modified = true;
                NotifyPropertyChanged("ConnectionName");
            }
        }

        public string ConnectionStringPrefix
        {
            get { return m_connectionStringPrefix; }
            set
            {
                m_connectionStringPrefix = value;
                Modified = true;
                NotifyPropertyChanged("ConnectionStringPrefix");
            }
        }

        public int MaxThreadsAllowed
        {
            get { return m_maxThreadsAllowed; }
            set
            {
                if (m_maxThreadsAllowed != value)
                {
                    m_maxThreadsAllowed = value;
                    Modified = true;
                    NotifyPropertyChanged("MaxThreadsAllowed");
                }
            }
        }

        public bool UseThreading
        {
            get { return m_useThreading; }
            set
            {
                m_useThreading = value;
                Modified = true;
                NotifyPropertyChanged("UseThreading");
            }
        }

        public bool CacheSchema
        {
            get { return m_cacheSchema; }
            set
            {
                m_cacheSchema = value;
                Modified = true;
                NotifyPropertyChanged("CacheSchema");
            }
        }

        public string WebServicePassword
        {
            get { return m_webServicePassword; }
            set
            {
                m_webServicePassword = value;
                Modified = true;
                NotifyPropertyChanged("WebServicePassword");
            }
        }

        public bool IgnoreMissingProperties
        {
            get { return m_ignoreMissingProperties; }
            set
            {
                m_ignoreMissingProperties = value;
                Modified = true;
                NotifyPropertyChanged("IgnoreMissingProperties");
            }
        }

        public bool IgnoreFieldSizeCheck
        {
            get { return m_ignoreFieldSizeCheck; }
            set
            {
                if (m_ignoreFieldSizeCheck != value)
                {
                    m_ignoreFieldSizeCheck = value;
                    Modified = true;
                    NotifyPropertyChanged("IgnoreFieldSizeCheck");
                }
            }
        }

        public bool FixFieldNames
        {
            get { return m_fixFieldNames; }
            set
            {
                m_fixFieldNames = value;
                Modified = true;
                NotifyPropertyChanged("FixFieldNames");
            }
        }

        public bool IgnoreErrorsOnLoad
        {
            get { return m_ignoreErrorsOnLoad; }
            set
            {
                m_ignoreErrorsOnLoad = value;
                Modified = true;
                NotifyPropertyChanged("IgnoreErrorsOnLoad");
            }
        }

        public bool LogErrors
        {
            get { return m_logErrors; }
            set
            {
                m_logErrors = value;
                Modified = true;
                NotifyPropertyChanged("LogErrors");
            }
        }

        public int CommandTimeout
        {
            get { return m_commandTimeout; }
            set
            {
                m_commandTimeout = value;
                Modified = true;
                NotifyPropertyChanged("CommandTimeout");
            }
        }

        public int WebServiceTimeout
        {
            get { return m_webServiceTimeout; }
            set
            {
                m_webServiceTimeout = value;
                Modified = true;
                NotifyPropertyChanged("WebServiceTimeout");
            }
        }

        /// <summary>
        /// The value must not be null, because ToLower runs on it right after it is stored. A URL
        /// without "net.tcp" never resets the type, so a type that was forced to WcfService stays
        /// until ConnectionType is set again.
        /// </summary>
        public string WebServiceURL
        {
            get { return m_webServiceURL; }
            set
            {
                m_webServiceURL = value;
                if (m_webServiceURL.ToLower().StartsWith("net.tcp"))
                {
                    m_connectionType = ConnectionTypes.WcfService;
                    NotifyPropertyChanged("ConnectionType");
                }
                Modified = true;
                NotifyPropertyChanged("WebServiceURL");
            }
        }

        public int WcfConnectTimeout
        {
            get { return m_wcfConnectTimeout; }
            set
            {
                if (m_wcfConnectTimeout != value)
                {
                    m_wcfConnectTimeout = value;
                    Modified = true;
                    NotifyPropertyChanged("WcfConnectTimeout");
                }
            }
        }

        public CompressionTypes CompressionOptions
        {
            get { return m_compressionOptions; }
            set
            {
                if (m_compressionOptions != value)
                {
                    m_compressionOptions = value;
                    Modified = true;
                    NotifyPropertyChanged("CompressionOptions");
                }
            }
        }

        public int RemoteRetryCount
        {
            get { return m_remoteRetryCount; }
            set
            {
                if (m_remoteRetryCount != value)
                {
                    m_remoteRetryCount = value;
                    Modified = true;
                    NotifyPropertyChanged("RemoteRetryCount");
                }
            }
        }

        public int RemoteRetryDurationThreshold
        {
            get { return m_remoteRetryDurationThreshold; }
            set
            {
                if (m_remoteRetryDurationThreshold != value)
                {
                    m_remoteRetryDurationThreshold = value;
                    Modified = true;
                    NotifyPropertyChanged("RemoteRetryDurationThreshold");
                }
            }
        }

        /// <summary>
        /// True for WebServices, WcfService and WebApiJson, and for their aliases. Only the
        /// DirectToDatabase value, and the names that share it, gives false.
        /// </summary>
        public bool UseWebService
        {
            get
            {
                return ConnectionType != ConnectionTypes.DirectToDatabase;
            }
        }

        /// <summary>
        /// The setter replaces the reference with the caller's dictionary. That dictionary keeps
        /// its own key comparer, which need not be the case-insensitive one made by the field
        /// initializer.
        /// </summary>
        public BaseGenericDictionary<string, string> OtherSettings
        {
            get { return m_otherSettings; }
            set
            {
                m_otherSettings = value;
                Modified = true;
                NotifyPropertyChanged("OtherSettings");
            }
        }

        public bool RemoveDeletedObjectsFromCollection
        {
            get { return m_removeDeletedObjectsFromCollection; }
            set
            {
                if (m_removeDeletedObjectsFromCollection != value)
                {
                    m_removeDeletedObjectsFromCollection = value;
                    Modified = true;
                    NotifyPropertyChanged("RemoveDeletedObjectsFromCollection");
                }
            }
        }
        #endregion

        #region Base Class Overrides
        /// <summary>
        /// Fields are written directly, so no property-changed notifications are raised. Modified
        /// is cleared last, after every reset.
        /// </summary>
        public override void Clear()
        {
            base.Clear();
            m_connectionType = ConnectionTypes.DirectToDatabase;
            m_webServiceURL = "";
            // The connection string object is emptied in place rather than replaced.
            m_connectionString.Clear();
            m_commandTimeout = 120;
            m_logErrors = false;
            m_ignoreErrorsOnLoad = false;
            m_fixFieldNames = false;
            m_ignoreMissingProperties = false;
            m_ignoreFieldSizeCheck = false;
            m_webServicePassword = "";
            m_connectionStringPrefix = "";
            m_connectionName = "";
            m_connectionID = 0;
            m_description = "";
            m_childLevelsToLoad = -1;
            m_defaultConnection = false;
            m_webServiceTimeout = 240000;
            // The dictionary is emptied in place, so any caller still holding the OtherSettings
            // reference sees it become empty.
            m_otherSettings.Clear();
            m_useThreading = true;
            m_cacheSchema = true;
            m_maxThreadsAllowed = 10;
            m_wcfConnectTimeout = 20;
            m_compressionOptions = CompressionTypes.CompressionOnAllowOverride;
            m_remoteRetryCount = 0;
            m_remoteRetryDurationThreshold = 0;
            m_removeDeletedObjectsFromCollection = false;
            m_loadChildRecords = false;
            Modified = false;
        }

        /// <summary>
        /// Copies every setting from another BaseDataAccessOptions without raising notifications. A
        /// different BaseClass type causes a BaseException.
        /// </summary>
        public override void Assign(BaseClass p_item)
        {

            // The base copy runs before the type check, so base state is already copied when the
            // exception for a wrong type is thrown.
            base.Assign(p_item);
            if ((!(p_item is BaseDataAccessOptions)))
            {
                throw new BaseException("Invalid type of object passed to the assign method.");
            }

            BaseDataAccessOptions l_options = ((BaseDataAccessOptions)p_item);
            // The type is copied as stored, with no net.tcp check. The source already went through
            // that check in its own setters.
            m_connectionType = l_options.ConnectionType;
            m_webServiceURL = l_options.WebServiceURL;
            // Only the string is copied into this object's own BaseConnectionString, so the two
            // instances never share that object.
            m_connectionString.ConnectionString = l_options.ConnectionString;
            m_commandTimeout = l_options.CommandTimeout;
            m_logErrors = l_options.LogErrors;
            m_ignoreErrorsOnLoad = l_options.IgnoreErrorsOnLoad;
            m_fixFieldNames = l_options.FixFieldNames;
            m_ignoreMissingProperties = l_options.IgnoreMissingProperties;
            m_ignoreFieldSizeCheck = l_options.IgnoreFieldSizeCheck;
            m_webServicePassword = l_options.WebServicePassword;
            m_connectionStringPrefix = l_options.ConnectionStringPrefix;
            m_connectionName = l_options.ConnectionName;
            m_connectionID = l_options.ConnectionID;
            m_description = l_options.Description;
            m_childLevelsToLoad = l_options.ChildLevelsToLoad;
            m_defaultConnection = l_options.DefaultConnection;
            // A new dictionary is built and each entry copied, so later edits to either instance's
            // OtherSettings do not reach the other. A null source dictionary leaves this one
            // empty.
            BaseGenericDictionary<string, string> l_otherSettings = l_options.OtherSettings;
            m_otherSettings = new BaseGenericDictionary<string, string>(StringComparer.CurrentCultureIgnoreCase);
            if (l_otherSettings != null)
            {
                foreach (string l_key in l_otherSettings.Keys)
                {
                    m_otherSettings[l_key] = l_otherSettings[l_key];
                }
            }
            m_webServiceTimeout = l_options.WebServiceTimeout;
            m_useThreading = l_options.UseThreading;
            m_cacheSchema = l_options.CacheSchema;
            m_maxThreadsAllowed = l_options.MaxThreadsAllowed;
            m_wcfConnectTimeout = l_options.WcfConnectTimeout;
            m_compressionOptions = l_options.CompressionOptions;
            m_remoteRetryCount = l_options.RemoteRetryCount;
            m_remoteRetryDurationThreshold = l_options.RemoteRetryDurationThreshold;
            m_removeDeletedObjectsFromCollection = l_options.RemoveDeletedObjectsFromCollection;
            m_loadChildRecords = l_options.LoadChildRecords;
            // Modified is taken from the source, so a copy of an unchanged object is also
            // unchanged.
            Modified = l_options.Modified;
        }

        /// <summary>
        /// The clone is a new default instance filled by Assign. It therefore has its own
        /// dictionary and connection string object and the same Modified flag as this one.
        /// </summary>
        public override object Clone()
        {
            BaseDataAccessOptions l_item = new BaseDataAccessOptions();
            l_item.Assign(this);
            return l_item;
        }

        /// <summary>
        /// Returns true for every instance; nothing here identifies a stored record.
        /// </summary>
        public override bool IsNew()
        {
            return true;
        }

        /// <summary>
        /// Errors is cleared first, so each call reports only the problems found now. Every failed
        /// check adds its own message, so one bad URL can add two errors.
        /// </summary>
        public override bool IsValid()
        {
            bool isvalid = true;
            Errors.Clear();

            switch (m_connectionType)
            {
                case ConnectionTypes.DirectToDatabase:
                    if (!m_connectionString.IsValid())
                    {
                        Errors.Add(new BaseErrorMessage("Connection String is required."));
                        isvalid = false;
                    }
                    break;
                case ConnectionTypes.WcfService:
                    // An empty URL fails this check and also the net.tcp check below, so it adds
                    // two messages.
                    if (m_webServiceURL == "")
                    {
                        Errors.Add(new BaseErrorMessage("WCF Service URL is required."));
                        isvalid = false;
                    }
                    if (!m_webServiceURL.ToLower().StartsWith("net.tcp"))
                    {
                        Errors.Add(new BaseErrorMessage("WCF Service URL is invalid.  Should start with net.tcp://"));
                        isvalid = false;
                    }
                    break;
                case ConnectionTypes.WebServices:
                case ConnectionTypes.WebApiJson:
                    if (m_webServiceURL == "")
                    {
                        Errors.Add(new BaseErrorMessage("Web Service URL is required."));
                        isvalid = false;
                    }
                    if (!m_webServiceURL.ToLower().StartsWith("http"))
                    {
                        Errors.Add(new BaseErrorMessage("Web Service URL is invalid.  Should start with http:// or https://"));
                        isvalid = false;
                    }
                    break;
            }
            return isvalid;
        }
        #endregion

        #region Public functions

        /// <summary>
        /// Writes one CONNECTION_OPTION element with a child element per setting into the caller's
        /// writer. The writer is not flushed. IgnoreFieldSizeCheck, UseThreading, CacheSchema,
        /// MaxThreadsAllowed, ChildLevelsToLoad and LoadChildRecords are not written, so they are
        /// not part of this XML form.
        /// </summary>
        [Obsolete("This method is obsolete, you should use the Base Serializer to Serialize this class")]
        public void ToXMLChunk(XmlTextWriter p_xmlDoc)
        {
            try
            {
                p_xmlDoc.WriteStartElement("CONNECTION_OPTION");

                p_xmlDoc.WriteStartElement("CommandTimeout");
                p_xmlDoc.WriteString(CommandTimeout.ToString());
                p_xmlDoc.WriteEndElement();

                p_xmlDoc.WriteStartElement("ConnectionID");
                p_xmlDoc.WriteString(ConnectionID.ToString());
                p_xmlDoc.WriteEndElement();

                p_xmlDoc.WriteStartElement("ConnectionName");
                p_xmlDoc.WriteString(this.ConnectionName);
                p_xmlDoc.WriteEndElement();

                p_xmlDoc.WriteStartElement("ConnectionString");
                p_xmlDoc.WriteString(ConnectionString);
                p_xmlDoc.WriteEndElement();

                p_xmlDoc.WriteStartElement("ConnectionStringPrefix");
                p_xmlDoc.WriteString(this.ConnectionStringPrefix);
                p_xmlDoc.WriteEndElement();

                p_xmlDoc.WriteStartElement("ConnectionType");
                p_xmlDoc.WriteString(ConnectionType.ToString());
                p_xmlDoc.WriteEndElement();

                p_xmlDoc.WriteStartElement("DefaultConnection");
                // Booleans are written through ToString as "True" or "False", which bool.Parse in
                // the collection's CreateFromXML reads back.
                p_xmlDoc.WriteString(DefaultConnection.ToString());
                p_xmlDoc.WriteEndElement();

                p_xmlDoc.WriteStartElement("Description");
                p_xmlDoc.WriteString(Description);
                p_xmlDoc.WriteEndElement();

                p_xmlDoc.WriteStartElement("FixFieldNames");
                p_xmlDoc.WriteString(FixFieldNames.ToString());
                p_xmlDoc.WriteEndElement();

                p_xmlDoc.WriteStartElement("IgnoreErrorsOnLoad");
                p_xmlDoc.WriteString(IgnoreErrorsOnLoad.ToString());
                p_xmlDoc.WriteEndElement();

                p_xmlDoc.WriteStartElement("IgnoreMissingProperties");
                p_xmlDoc.WriteString(IgnoreMissingProperties.ToString());
                p_xmlDoc.WriteEndElement();

                p_xmlDoc.WriteStartElement("LogErrors");
                p_xmlDoc.WriteString(LogErrors.ToString());
                p_xmlDoc.WriteEndElement();

                p_xmlDoc.WriteStartElement("WebServicePassword");
                // The password is written as is, in the same text form as the other settings.
                p_xmlDoc.WriteString(WebServicePassword);
                p_xmlDoc.WriteEndElement();

                p_xmlDoc.WriteStartElement("WebServiceURL");
                p_xmlDoc.WriteString(WebServiceURL);
                p_xmlDoc.WriteEndElement();

                // Each entry becomes a SETTING element with KEY and VALUE children, the shape
                // CreateFromXML looks for when it reads OTHERSETTINGS.
                p_xmlDoc.WriteStartElement("OtherSettings");
                foreach (string l_key in OtherSettings.Keys)
                {
                    p_xmlDoc.WriteStartElement("SETTING");

                    p_xmlDoc.WriteStartElement("KEY");
                    p_xmlDoc.WriteString(l_key);
                    p_xmlDoc.WriteEndElement();

                    p_xmlDoc.WriteStartElement("VALUE");
                    p_xmlDoc.WriteString(OtherSettings[l_key]);
                    p_xmlDoc.WriteEndElement();

                    p_xmlDoc.WriteEndElement();
                }
                p_xmlDoc.WriteEndElement();

                // The elements from here on, except RemoveDeletedObjectsFromCollection's position
                // aside, are ones CreateFromXML has no case for, so on reading they are skipped
                // and the new object keeps its defaults.
                p_xmlDoc.WriteStartElement("WebServiceTimeout");
                p_xmlDoc.WriteString(WebServiceTimeout.ToString());
                p_xmlDoc.WriteEndElement();

                p_xmlDoc.WriteStartElement("WcfConnectTimeout");
                p_xmlDoc.WriteString(this.WcfConnectTimeout.ToString());
                p_xmlDoc.WriteEndElement();

                p_xmlDoc.WriteStartElement("CompressionOptions");
                p_xmlDoc.WriteString(this.CompressionOptions.ToString());
                p_xmlDoc.WriteEndElement();

                p_xmlDoc.WriteStartElement("RemoteRetryCount");
                p_xmlDoc.WriteString(this.RemoteRetryCount.ToString());
                p_xmlDoc.WriteEndElement();

                p_xmlDoc.WriteStartElement("RemoteRetryDurationThreshold");
                p_xmlDoc.WriteString(this.RemoteRetryDurationThreshold.ToString());
                p_xmlDoc.WriteEndElement();

                p_xmlDoc.WriteStartElement("RemoveDeletedObjectsFromCollection");
                p_xmlDoc.WriteString(RemoveDeletedObjectsFromCollection.ToString());
                p_xmlDoc.WriteEndElement();

                p_xmlDoc.WriteEndElement();
            }
            catch (Exception undef)
            {
                // Any failure is rethrown as a BaseException that carries only the original
                // message text.
                throw new BaseException("Error creating settings. Error was: " + undef.Message);
            }
        }
        #endregion
    }
}
