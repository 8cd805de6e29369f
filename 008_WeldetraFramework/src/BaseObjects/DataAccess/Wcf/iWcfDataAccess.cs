using System.ServiceModel;

namespace Weldetra.Framework.BaseObjects.DataAccess.Wcf
{
    /// <summary>
    /// WCF contract of the DataAccess service: runs a serialized BaseWebRequest and answers
    /// a serialized BaseWebResponse, encrypted as WcfService.DecryptWcfByteArray reads it.
    /// </summary>
    [ServiceContract]
    public interface iWcfDataAccess
    {
        /// <summary>
        /// Changing this signature changes the WCF contract, so the service and its clients must be
        /// updated together.
        /// </summary>
        [OperationContract]
        byte[] Execute(byte[] p_request, string p_catalog, string p_webservicePassword);
    }
}
