using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml;

using Weldetra.Framework.BaseObjects;

namespace Weldetra.Framework.BaseObjects.DataAccess
{
    /// <summary>
    /// Class that stores a connection string
    /// </summary>
    [Serializable()]
    [CLSCompliant(true)]
    public class BaseConnectionString : BaseClass
    {
        // Fields
        private string m_serverName = "";
        private string m_databaseName = "";
        private string m_providerName = "";
        private bool m_useTrustedConnection = false;
        private string m_username = "";
        private string m_password = "";
        private string m_workstationID = "";
        private bool m_persistSecurityInformation = true;
        /// <summary>
        /// -1 means no packet size: BuildConnectionString writes Packet Size only when the value is
        /// above -1, so 0 and up are emitted.
        /// </summary>
        private int m_packetSize = -1;
        private string m_extraOptions = "";

        #region Properties

        /// <summary>
        /// Connection string built from the settings
        /// </summary>
        public string ConnectionString { get { return BuildConnectionString(); } set { ClearConnectionSettings(); ParseConnectionString(value); Modified = true; NotifyPropertyChanged("ConnectionString"); } }

        /// <summary>
        /// Extra Connection String Options not implemented by this class
        /// </summary>
        public string ExtraOptions { get { return m_extraOptions; } set { if (value == null) { return; } m_extraOptions = value; Modified = true; NotifyPropertyChanged("ExtraOptions"); } }

        /// <summary>
        /// Connection Packet Size
        /// </summary>
        public int PacketSize { get { return m_packetSize; } set { m_packetSize = value; Modified = true; NotifyPropertyChanged("PacketSize"); } }

        /// <summary>
        /// Indicates if the security info should be persisted or not
        /// </summary>
        public bool PersistSecurityInformation { get { return m_persistSecurityInformation; } set { m_persistSecurityInformation = value; Modified = true; NotifyPropertyChanged("PersistSecurityInformation"); } }

        /// <summary>
        /// Workstation ID
        /// </summary>
        public string WorkstationID { get { return m_workstationID; } set { if (value == null) { return; } m_workstationID = value; Modified = true; NotifyPropertyChanged("WorkstationID"); } }

        /// <summary>
        /// Password
        /// </summary>
        public string Password { get { return m_password; } set { if (value == null) { return; } m_password = value; Modified = true; NotifyPropertyChanged("Password"); } }

        /// <summary>
        /// User Name
        /// </summary>
        public string Username { get { return m_username; } set { if (value == null) { return; } m_username = value; Modified = true; NotifyPropertyChanged("Username"); } }

        /// <summary>
        /// Indicates if trusted connection is to be used or not
        /// </summary>
        public bool UseTrustedConnection { get { return m_useTrustedConnection; } set { m_useTrustedConnection = value; Modified = true; NotifyPropertyChanged("UseTrustedConnection"); } }

        /// <summary>
        /// Name of Provider
        /// </summary>
        public string ProviderName { get { return m_providerName; } set { if (value == null) { return; } m_providerName = value; Modified = true; NotifyPropertyChanged("ProviderName"); } }

        /// <summary>
        /// Name of the database
        /// </summary>
        public string DatabaseName { get { return m_databaseName; } set { if (value == null) { return; } m_databaseName = value; Modified = true; NotifyPropertyChanged("DatabaseName"); } }

        /// <summary>
        /// Server Name
        /// </summary>
        public string ServerName { get { return m_serverName; } set { if (value == null) { return; } m_serverName = value; Modified = true; NotifyPropertyChanged("ServerName"); } }

        #endregion

        #region Class Constructor

        /// <summary>
        /// Class constructor
        /// </summary>
        public BaseConnectionString()
        {
        }
        #endregion

        #region Implemented interface methods

        /// <summary>
        /// Clears all of the data from the object.
        /// </summary>
        public override void Clear()
        {
            // The base data is cleared first, then the connection settings go back to their
            // defaults.
            base.Clear();
            ClearConnectionSettings();
        }

        /// <summary>
        /// Clears all of the connection settings from the connection object
        /// </summary>
        public void ClearConnectionSettings()
        {
            // These are the same defaults as the field initialisers, so keep both lists in step.
            // The ConnectionString setter calls this first so settings the new string does not
            // name are dropped.
            m_serverName = "";
            m_databaseName = "";
            m_providerName = "";
            m_useTrustedConnection = false;
            m_username = "";
            m_password = "";
            m_workstationID = "";
            m_persistSecurityInformation = true;
            m_packetSize = -1;
            m_extraOptions = "";
        }

        /// <summary>
        /// Assigns the data in the passed object to this object.
        /// </summary>
        /// <param name="p_item">Object to Assign</param>
        public override void Assign(BaseClass p_item)
        {

            // On a wrong type the exception below is thrown after base.Assign has already run.
            base.Assign(p_item);
            if (!(p_item is BaseConnectionString))
            {
                throw new BaseException("Invalid type of object passed to the assign method.");
            }

            BaseConnectionString objectToAssign = ((BaseConnectionString)p_item);
            // Fields are written directly rather than through the setters, so this method raises
            // no PropertyChanged notifications and does not set Modified.
            m_serverName = objectToAssign.ServerName;
            m_databaseName = objectToAssign.DatabaseName;
            m_providerName = objectToAssign.ProviderName;
            m_useTrustedConnection = objectToAssign.UseTrustedConnection;
            m_username = objectToAssign.Username;
            m_password = objectToAssign.Password;
            m_workstationID = objectToAssign.WorkstationID;
            m_persistSecurityInformation = objectToAssign.PersistSecurityInformation;
            m_packetSize = objectToAssign.PacketSize;
            m_extraOptions = objectToAssign.ExtraOptions;
        }

        /// <summary>
        /// Clones the object
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            BaseConnectionString newItem = new BaseConnectionString();
            // Copying through Assign carries both the base data and every connection setting into
            // the clone.
            newItem.Assign(this);
            return newItem;
        }

        /// <summary>
        /// Returns value indicating if the item is new
        /// </summary>
        /// <returns></returns>
        public override bool IsNew()
        {
            // A connection string always reports itself as new.
            return true;
        }

        /// <summary>
        /// Ensures that the data is valid
        /// </summary>
        /// <returns></returns>
        public override bool IsValid()
        {
            // Every check runs, so Errors lists all failures rather than just the first. It is
            // cleared on each call so it reflects only this check.
            bool valid = true;

            // Clear the error collection
            this.Errors.Clear();

            // Database Name must not be blank
            if (m_databaseName == "")
            {
                this.Errors.Add(new BaseErrorMessage("Database is required."));
                valid = false;
            }

            // Server name must not be blank
            if (m_serverName == "")
            {
                this.Errors.Add(new BaseErrorMessage("Server Name is required."));
                valid = false;
            }

            // Connection must either be with trusted connection or with username and password
            if (!m_useTrustedConnection)
            {
                if (m_username == "")
                {
                    this.Errors.Add(new BaseErrorMessage("User Name is required if Trusted Connection is not set."));
                    valid = false;
                }
            }
            return valid;
        }
        #endregion

        private void ParseConnectionString(string p_connectionString)
        {

            // Empty segments, such as the one after a trailing ';', have no '=' and are skipped by
            // ParseCommand. A null string throws here.
            string[] cmdArr = p_connectionString.Split(';');
            foreach (string s in cmdArr)
            {
                ParseCommand(s);
            }
        }

        /// <summary>
        /// Parses an individual command and sets properties accordingly
        /// </summary>
        /// <param name="p_command">Command to parse</param>
        private void ParseCommand(string p_command)
        {
            // A limit of 2 keeps any further '=' in the value. For example "Password=a=b" gives
            // the name "Password" and the value "a=b". A segment without '=' is ignored.
            string[] argument = p_command.Split(new char[] { '=' }, 2);
            string cmdName;
            string cmdValue;
            if (argument.Length == 2)
            {
                cmdName = argument[0].Trim();
                cmdValue = argument[1].Trim();
            }
            else
            {
                return;
            }

            // Keys match without regard to case but must match inner spaces exactly, so
            // "DataSource" falls through to ExtraOptions.
            switch (cmdName.ToUpper())
            {
                case "WORKSTATION ID":
                    this.WorkstationID = cmdValue;
                    break;
                // A value that is not numeric resets the size to -1, which leaves Packet Size out
                // of the built string.
                case "PACKET SIZE":
                    if (Weldetra.Framework.Common.Validation.IsNumeric(cmdValue))
                    {
                        this.PacketSize = int.Parse(cmdValue);
                    }
                    else
                    {
                        this.PacketSize = -1;
                    }
                    break;
                case "PROVIDER":
                    this.ProviderName = cmdValue;
                    break;
                case "DATA SOURCE":
                    this.ServerName = cmdValue;
                    break;
                // Both spellings fill DatabaseName, but BuildConnectionString always writes
                // "Initial Catalog".
                case "INITIAL CATALOG":
                case "CATALOG":
                    this.DatabaseName = cmdValue;
                    break;
                case "TRUSTED_CONNECTION":
                case "INTEGRATED SECURITY":
                    // A value that is neither a true word nor a false word leaves the flag as it
                    // was, which is false right after ClearConnectionSettings.
                    if (cmdValue.ToUpper() == "TRUE" || cmdValue.ToUpper() == "YES" || cmdValue.ToUpper() == "SSPI")
                    {
                        this.UseTrustedConnection = true;
                    }
                    else
                        if (cmdValue.ToUpper() == "FALSE" || cmdValue.ToUpper() == "NO")
                        {
                            this.UseTrustedConnection = false;
                        }
                    break;
                case "USER ID":
                    this.Username = cmdValue;
                    break;
                case "PASSWORD":
                    this.Password = cmdValue;
                    break;
                case "PERSIST SECURITY INFO":
                    // An unrecognised value keeps the current setting, which is true right after
                    // ClearConnectionSettings.
                    if (cmdValue.ToUpper() == "TRUE" || cmdValue.ToUpper() == "YES")
                    {
                        this.PersistSecurityInformation = true;
                    }
                    else
                        if (cmdValue.ToUpper() == "FALSE" || cmdValue.ToUpper() == "NO")
                        {
                            this.PersistSecurityInformation = false;
                        }
                    break;
                default:
                    // Unknown keys are kept as trimmed name=value pairs joined by ';' so that
                    // BuildConnectionString can write them back at the end. For example
                    // "App=X;Timeout=5" gives ExtraOptions "App=X;Timeout=5".
                    if (this.ExtraOptions.Trim() != "")
                    {
                        this.ExtraOptions += ";";
                    }
                    this.ExtraOptions = this.ExtraOptions + cmdName + "=" + cmdValue;
                    break;
            }
        }

        /// <summary>
        /// Builds the connection string from the given parameters
        /// </summary>
        private string BuildConnectionString()
        {
            // Parts are always written in this order: provider, server, database, persist flag,
            // credentials, workstation, packet size, extras. Each part ends with ';'. For example
            // server "S", database "D" and a trusted connection give "Data Source=S;Initial
            // Catalog=D;Persist Security Info=True;Trusted_Connection=True;".
            string retStr = "";

            // Set provider name. Only specify it if it is not null
            if (m_providerName.Trim() != "")
            {
                retStr += "Provider=" + m_providerName.Trim() + ";";
            }

            // Set server name. Only specify it if it is not null
            if (m_serverName.Trim() != "")
            {
                retStr += "Data Source=" + m_serverName.Trim() + ";";
            }

            // Set database name. Only specify it if it is not null
            if (m_databaseName.Trim() != "")
            {
                retStr += "Initial Catalog=" + m_databaseName.Trim() + ";";
            }

            // Set Persist Security Info. Only specify it if it is set
            if (this.m_persistSecurityInformation)
            {
                // bool.ToString writes "True".
                retStr += "Persist Security Info=" + m_persistSecurityInformation.ToString() + ";";
            }

            // Set Username and Password. Only specify them if not using trusted connection and
            // if they are not blank strings
            if (m_useTrustedConnection)
            {
                // With a trusted connection the user name and password are left out even when they
                // are set.
                retStr += "Trusted_Connection=True;";
            }
            else
            {
                if (m_username.Trim() != "")
                {
                    retStr += "User ID=" + m_username.Trim() + ";";
                }
                if (m_password.Trim() != "")
                {
                    retStr += "Password=" + m_password.Trim() + ";";
                }
            }

            // Set Workstation ID. Only specify it if it is not a blank string
            if (m_workstationID.Trim() != "")
            {
                retStr += "Workstation ID=" + m_workstationID.Trim() + ";";
            }

            // Set Packet size. Only specify it if it is not negative
            if (m_packetSize > -1)
            {
                retStr += "Packet Size=" + m_packetSize.ToString() + ";";
            }

            // Set extra options. Only specify them if they are not a blank string
            if (m_extraOptions.Trim() != "")
            {
                // Extra options are written as stored, without trimming.
                retStr += m_extraOptions + ";";
            }

            // Return the built connection string
            return retStr;
        }

        /// <summary>
        /// Creates an XML chunk representing this object. This chunk will not contain a document header.
        /// </summary>
        /// <param name="p_xmlDoc">XML Document Object</param>
        public void ToXMLChunk(XmlTextWriter p_xmlDoc)
        {
            try
            {
                // This changes the formatting of the caller's writer, and it stays in effect for
                // anything the caller writes afterwards.
                p_xmlDoc.Formatting = Formatting.Indented;
                p_xmlDoc.Indentation = 3;

                p_xmlDoc.WriteStartElement("DB_CONNECTION");

                p_xmlDoc.WriteStartElement("CONNECTION_STRING");
                // WriteString escapes XML special characters, so the text comes back unchanged
                // through InnerText in CreateFromXML.
                p_xmlDoc.WriteString(this.ConnectionString);
                p_xmlDoc.WriteEndElement();

                p_xmlDoc.WriteEndElement();
                p_xmlDoc.Flush();
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as BaseException carrying the original message.
                throw new BaseException("Error creating settings. Error was: " + ex.Message);
            }

        }
    }
}
