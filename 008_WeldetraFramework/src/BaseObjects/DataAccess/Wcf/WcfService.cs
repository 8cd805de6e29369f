#region " Imports "
using System;
#endregion

namespace Weldetra.Framework.BaseObjects.DataAccess.Wcf
{
    /// <summary>
    /// Helpers for the replies of the WCF services: a reply is a serialized BaseWebResponse encrypted with Triple DES.
    /// </summary>
    [System.CLSCompliant(true)]
    public static class WcfService
    {
        // Key the WCF services encrypt their replies with
        private const string c_wcfKey = "Weldetra.Framework.BaseObjects.DataAccess.Wcf";

        /// <summary>
        /// Decrypts a byte array returned by a WCF service
        /// </summary>
        public static byte[] DecryptWcfByteArray(byte[] p_encryptedArray)
        {
            // A new BaseEncryptor is built from the fixed key on every call. The service must
            // encrypt with that same key for the reply to come back readable.
            return new BaseEncryptor(c_wcfKey).Decrypt3DESArray(p_encryptedArray);
        }
    }
}
