/*
 * Asks a remote update service, over WCF, whether a newer version of a named application exists,
 * and if so writes that version's installer bytes to a local file. CheckForUpdate stores the
 * returned ProductUpdate and its version string on the instance, and GetUpdate reads the
 * ProductUpdateID and ProductID from that stored object, so the check must run first on the same
 * instance. Both methods decrypt the service's byte array and deserialize it into a
 * BaseWebResponse. They report most failures through their return value and LastError, which each
 * call clears at its start; a WebServices connection type instead throws NotImplementedException
 * before any try block.
 */
using System;
using Weldetra.Framework.BaseObjects;                                                                                            
using Weldetra.Framework.BaseObjects.DataAccess.Wcf;

namespace UpdaterClient
{
    /// <summary>
    /// State from CheckForUpdate (NewVersion and ProductUpdate) carries over into GetUpdate, so
    /// both calls must use the same instance.
    /// </summary>
    [Serializable]
    [CLSCompliant(true)]
    public class AutoUpdates
    {
        /// <summary>
        /// Result of check for update, success (Update found or not), failire
        /// </summary>
        [Serializable]
        public enum CheckForUpdateResult { Failure = -1, SuccessNoUpdateFound = 0, SuccessUpdateFound = 1 };
        /// <summary>
        /// Service connection types (SQL, Web Service or WCF).
        /// </summary>
        [Serializable]
        public enum ConnectionTypes { DirectToSql = 1, WebServices = 2, Wcf = 3 };
       
        // Last error message
        private BaseException m_lastError;

        // Web service URL
        private string m_remoteServiceUrl;

        // Web service password
        private string m_remoteServicePassword;

        // new version detected, null if none
        private string m_newVersion;

        // Product update detail if newer version is detected.
        private Updater.BusinessObjects.ProductUpdate m_ProductUpdate;

        // Service connection type.  Default is Web Services
        private ConnectionTypes m_connectionType = ConnectionTypes.WebServices;
        
        /// <summary>
        /// Web Service URL
        /// </summary>
        public string WebserviceUrl
        {
            get { return m_remoteServiceUrl; }
            set
            {
                if (m_remoteServiceUrl == value)
                    return;
                m_remoteServiceUrl = value;
            }
        }

        public string WebservicePassword
        {
            get { return m_remoteServicePassword; }
            set
            {
                if (m_remoteServicePassword == value)
                    return;
                m_remoteServicePassword = value;
            }
        }
        /// <summary>
        /// New version detected, null if none
        /// </summary>
        public string NewVersion
        {
            get { return m_newVersion; }
            set
            {
                if (m_newVersion == value)
                    return;
                m_newVersion = value;
            }
        }

        /// <summary>
        /// Product update new version detected, null if none
        /// </summary>
        public Updater.BusinessObjects.ProductUpdate ProductUpdate
        {
            get { return m_ProductUpdate; }
            set { m_ProductUpdate = value; }
        }

        /// <summary>
        /// Last error
        /// </summary>
        public BaseException LastError
        {
            get { return m_lastError; }
            set { m_lastError = value; }
        }

        /// <summary>
        /// Being private, this constructor forces callers through the public one, which supplies
        /// the URL, password and connection type.
        /// </summary>
        private AutoUpdates()
        {

        }

        /// <summary>
        /// Auto Updates
        /// </summary>
        /// <param name="p_remoteServiceURL">URL of the Web Service</param>
        /// <param name="p_remoteServicePassword">Password to use Web Service</param>
        /// <param name="p_connectionType">Connection type WCF / WebService</param>
        public AutoUpdates(string p_remoteServiceURL, string p_remoteServicePassword, ConnectionTypes p_connectionType)
            : this()
        {
            // Trim is called on both arguments, so they must not be null; a blank or
            // whitespace-only value leaves the field at its default of null.
            if (p_remoteServiceURL.Trim() != "")
            {
                m_remoteServiceUrl = p_remoteServiceURL;
            }
            if (p_remoteServicePassword.Trim() != "")
            {
                m_remoteServicePassword = p_remoteServicePassword;
            }
            m_connectionType = p_connectionType;
        }

        /// <summary>
        /// Check for a version update
        /// </summary>
        /// <param name="p_applicationName">Application name</param>
        /// <param name="p_applicationVersion">Current Version of the Application</param>
        /// <returns></returns>
        public CheckForUpdateResult CheckForUpdate(string p_applicationName, string p_applicationVersion)
        {
            BaseWebResponse l_response = null;
            Updater.iAutoUpdates l_WcfService = null;
            // Results of any earlier check are cleared before the service is contacted, so stale
            // version data doesn't survive a failed or empty check.
            NewVersion = "";
            m_ProductUpdate = new Updater.BusinessObjects.ProductUpdate();
            m_lastError = null;
            // This first switch only creates the client. DirectToSql and any other value return
            // Failure without a call. WebServices throws here, outside the try below, so that
            // exception reaches the caller.
            switch (m_connectionType)
            {
                case ConnectionTypes.Wcf:
                    {
                        l_WcfService = Updater.GlobalInfo.GetWcfService(m_remoteServiceUrl, 90, 30);
                        break;
                    }
                case ConnectionTypes.WebServices:
                    {
                        throw new NotImplementedException("Web services not supported for Auto Updating");
                    }
                default:
                    {
                        return CheckForUpdateResult.Failure;
                    }
            }


            try
            {
                switch (m_connectionType)
                {
                    case ConnectionTypes.Wcf:
                        {
                            // The password goes with every request. The reply is an encrypted byte
                            // array, which is decrypted and then deserialized into the common
                            // response type.
                            byte[] l_encryptedByteArray = l_WcfService.CheckForNewVersion(p_applicationName,  p_applicationVersion, m_remoteServicePassword);
                            byte[] l_webResponseResult = WcfService.DecryptWcfByteArray(l_encryptedByteArray);
                            l_response = BaseWebResponse.Deserialize(l_webResponseResult, false);
                            break;
                        }
                    case ConnectionTypes.WebServices:
                        {
                            throw new NotImplementedException("Web services not supported for Auto Updating");
                        }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the call, the decryption or the deserialization is wrapped in
                // LastError and becomes Failure instead of propagating.
                m_lastError = new BaseException(ex.Message, ex);
                return CheckForUpdateResult.Failure;
            }

            // Only two result types are handled here. Every other result, Success included, falls
            // through and is treated as an update found. For example, NoData returns
            // SuccessNoUpdateFound with NewVersion still "".
            switch (l_response.Result)
            {
                case BaseWebResponse.ResultTypes.WebServiceToLocalConversionError:
                    {
                        m_lastError = new BaseException(l_response.Message);
                        return CheckForUpdateResult.Failure;
                    }
                case BaseWebResponse.ResultTypes.NoData:
                    {
                        return CheckForUpdateResult.SuccessNoUpdateFound;
                    }
            }

            // Decode the detail to get the version (Major.Minor.Build.Revision)
            try
            {
                // If Data isn't a ProductUpdate, the cast throws; if it is null, reading Major
                // throws. Either way the catch returns Failure.
                Updater.BusinessObjects.ProductUpdate l_version = (Updater.BusinessObjects.ProductUpdate)l_response.Data;
                NewVersion = string.Format("{0}.{1}.{2}.{3}", l_version.Major, l_version.Minor, l_version.Build, l_version.Revision);
                // The object is stored only after formatting succeeds, so GetUpdate requests
                // exactly the IDs returned by this response.
                m_ProductUpdate = l_version;
            }
            catch (Exception ex)
            {
                m_lastError = new BaseException(ex.Message, ex);
                return CheckForUpdateResult.Failure;
            } 
            return CheckForUpdateResult.SuccessUpdateFound;
        }

        /// <summary>
        /// Get the update from where ever the connection points us to and
        /// then write the client setup file to the local PC.
        /// </summary>
        /// <param name="p_filename">Update file name (full path)</param>
        /// <returns>Success\Failure</returns>
        public bool GetUpdate(string p_filename)
        {
            BaseWebResponse l_response = null;
            Updater.iAutoUpdates l_WcfService = null;
            m_lastError = null;

            // m_ProductUpdate is only assigned in CheckForUpdate, so that method must have run
            // first. A zero ID here means the stored object didn't come from a found update.
            if (m_ProductUpdate.ProductUpdateID == 0)
            {
                m_lastError = new BaseException("ERROR - Product Update ID missing");
                return false;
            }

            if (m_ProductUpdate.ProductID == 0)
            {
                m_lastError = new BaseException("ERROR - Product ID missing");
                return false;
            }

            // If the update file exists already, delete it first
            if (System.IO.File.Exists(p_filename))
            {
                // Removes any earlier file before downloading. A locked or protected file is
                // reported through LastError. Once deleted, the old file stays gone even if the
                // download later fails.
                try
                {
                    System.IO.File.Delete(p_filename);
                }
                catch (Exception ex)
                {
                    m_lastError = new BaseException(ex.Message, ex);
                    return false;
                }
            }

            // Mirrors the connection handling in CheckForUpdate, but GetWcfService receives
            // different numeric arguments here.
            switch (m_connectionType)
            {
                case ConnectionTypes.Wcf:
                    {
                        l_WcfService = Updater.GlobalInfo.GetWcfService(m_remoteServiceUrl, 2700, 15);
                        break;
                    }
                case ConnectionTypes.WebServices:
                    {
                        throw new NotImplementedException("Web services not supported for Auto Updating");
                    }
                default:
                    {
                        return false;
                    }
            }

            try
            {
                switch (m_connectionType)
                {
                    case ConnectionTypes.Wcf:
                        {
                            // Requests the installer by the two IDs stored by the last successful
                            // check, again sending the password.
                            byte[] l_encryptedByteArray = l_WcfService.GetVersion(m_ProductUpdate.ProductUpdateID, m_ProductUpdate.ProductID, m_remoteServicePassword);
                            byte[] l_webResponseResult = WcfService.DecryptWcfByteArray(l_encryptedByteArray);
                            l_response = BaseWebResponse.Deserialize(l_webResponseResult, false);
                            break;
                        }
                    case ConnectionTypes.WebServices:
                        {
                            throw new NotImplementedException("Web services not supported for Auto Updating");
                        }
                }

            }
            catch (Exception ex)
            {
                m_lastError = new BaseException(ex.Message, ex);
                return false;
            }

            // Unlike CheckForUpdate, any result other than Success is a failure here, NoData
            // included. The service's message becomes LastError.
            if (l_response.Result != BaseWebResponse.ResultTypes.Success)
            {
                m_lastError = new BaseException(l_response.Message);
                return false;
            }

            // Get the setup executable temporary file to our local hard drive
            try
            {
                // If Data isn't a ProductUpdate, or Installer is null, an exception is thrown and
                // the catch below returns false.
                Updater.BusinessObjects.ProductUpdate l_version = (Updater.BusinessObjects.ProductUpdate)l_response.Data;

                // An empty installer array counts as an error, so no zero-length file is created.
                if (l_version.Installer.Length != 0)
                {
                    // FileMode.Create creates the file or truncates an existing one. The whole
                    // installer array is then written in a single call.
                    System.IO.FileStream l_newFile = new System.IO.FileStream(p_filename, System.IO.FileMode.Create);
                    l_newFile.Write(l_version.Installer, 0, l_version.Installer.Length);
                    l_newFile.Close();
                }
                else
                {
                    m_lastError = new BaseException("ERROR - No installer executable found");
                    return false;
                }
            }
            catch (Exception ex)
            {
                // I/O errors while creating or writing the file are reported through LastError,
                // just like service errors.
                m_lastError = new BaseException(ex.Message, ex);
                return false;
            }
            // True is returned only after the installer bytes have been written to p_filename.
            return true;
        }
    }
}
