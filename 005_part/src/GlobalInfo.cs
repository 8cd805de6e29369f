using System;
using System.ServiceModel;

namespace Updater
{
    /// <summary>
    /// Settings and helpers shared by the update client
    /// </summary>
    public static class GlobalInfo
    {
        /// <summary>
        /// Gets a client for the product update server's WCF service
        /// </summary>
        /// <param name="p_url">Address of the service</param>
        /// <param name="p_sendTimeout">Time allowed for a call (seconds)</param>
        /// <param name="p_openTimeout">Time allowed to connect (seconds)</param>
        public static iAutoUpdates GetWcfService(string p_url, int p_sendTimeout, int p_openTimeout)
        {
            BasicHttpBinding l_binding = new BasicHttpBinding();
            l_binding.SendTimeout = TimeSpan.FromSeconds(p_sendTimeout);
            l_binding.OpenTimeout = TimeSpan.FromSeconds(p_openTimeout);
            // Replies carry whole installers
            l_binding.MaxReceivedMessageSize = int.MaxValue;
            // Buffered transfer requires MaxBufferSize to equal MaxReceivedMessageSize, so both
            // limits are raised together.
            l_binding.MaxBufferSize = int.MaxValue;
            // Replies are byte arrays, and the default array-length quota would reject a large
            // installer during deserialization.
            l_binding.ReaderQuotas.MaxArrayLength = int.MaxValue;

            return new ChannelFactory<iAutoUpdates>(l_binding, new EndpointAddress(p_url)).CreateChannel();
        }
    }
}
