using System.ServiceModel;

namespace Updater
{
    /// <summary>
    /// WCF contract of the product update server.  Each reply is an encrypted, serialized BaseWebResponse.
    /// </summary>
    [ServiceContract]
    public interface iAutoUpdates
    {
        /// <summary>
        /// Asks the server for a version of the application newer than the one given
        /// </summary>
        /// <param name="p_applicationName">Application name</param>
        /// <param name="p_applicationVersion">Current version of the application (Major.Minor.Build.Revision)</param>
        /// <param name="p_password">Service password</param>
        /// <returns>BaseWebResponse: NoData if none, else the ProductUpdate (without its installer)</returns>
        [OperationContract]
        byte[] CheckForNewVersion(string p_applicationName, string p_applicationVersion, string p_password);

        /// <summary>
        /// Gets a version of a product including its installer
        /// </summary>
        /// <param name="p_productUpdateID">Product update ID</param>
        /// <param name="p_productID">Product ID</param>
        /// <param name="p_password">Service password</param>
        /// <returns>BaseWebResponse with the ProductUpdate</returns>
        [OperationContract]
        byte[] GetVersion(int p_productUpdateID, int p_productID, string p_password);
    }
}
