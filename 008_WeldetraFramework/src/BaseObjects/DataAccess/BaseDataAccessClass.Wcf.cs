using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Weldetra.Framework.BaseObjects.DataAccess.Wcf;

namespace Weldetra.Framework.BaseObjects.DataAccess
{
    /// <summary>
    /// The WCF side of the data access classes: a BaseWebRequest sent to the DataAccess WCF service.
    /// </summary>
    public abstract partial class BaseDataAccessClass
    {
        private bool m_disableThreading = false;

        /// <summary>
        /// When true records are read one by one even if the options allow threading.
        /// </summary>
        public bool DisableThreading
        {
            get { return m_disableThreading; }
            set { m_disableThreading = value; }
        }

        /// <summary>
        /// Sends a request to the DataAccess WCF service at Options.WebServiceURL and returns its decrypted answer.
        /// </summary>
        protected BaseWebResponse CallWcfService(BaseWebRequest p_request)
        {
            Binding l_binding;

            // These request fields are overwritten from Options and this instance's limits on
            // every call, replacing anything the caller set.
            p_request.Catalog = this.Options.ConnectionStringPrefix;
            p_request.Password = this.Options.WebServicePassword;
            p_request.MaxResultBehavior = this.MaxResultBehavior;
            p_request.MaxResults = this.MaxResults;

            // Any URL that does not start with net.tcp, in any case, uses basic HTTP.
            if (this.Options.WebServiceURL.ToLower().StartsWith("net.tcp"))
            {
                NetTcpBinding l_tcpBinding = new NetTcpBinding(SecurityMode.None);
                // The int.MaxValue quotas let large result sets through instead of the WCF default
                // limit of 65,536 bytes.
                l_tcpBinding.MaxReceivedMessageSize = int.MaxValue;
                l_tcpBinding.ReaderQuotas.MaxArrayLength = int.MaxValue;
                l_binding = l_tcpBinding;
            }
            else
            {
                BasicHttpBinding l_httpBinding = new BasicHttpBinding();
                l_httpBinding.MaxReceivedMessageSize = int.MaxValue;
                l_httpBinding.MaxBufferSize = int.MaxValue;
                l_httpBinding.ReaderQuotas.MaxArrayLength = int.MaxValue;
                l_binding = l_httpBinding;
            }
            // Units differ: WcfConnectTimeout is in seconds and WebServiceTimeout in milliseconds.
            // For example, 30 and 30000 both give 30 seconds.
            l_binding.OpenTimeout = TimeSpan.FromSeconds(this.Options.WcfConnectTimeout);
            l_binding.SendTimeout = TimeSpan.FromMilliseconds(this.Options.WebServiceTimeout);

            ChannelFactory<iWcfDataAccess> l_factory = new ChannelFactory<iWcfDataAccess>(l_binding, new EndpointAddress(this.Options.WebServiceURL));
            try
            {
                byte[] l_reply = l_factory.CreateChannel().Execute(BaseSerializers.BinarySerialize(p_request, true), this.Options.ConnectionStringPrefix, this.Options.WebServicePassword);
                return BaseWebResponse.Deserialize(WcfService.DecryptWcfByteArray(l_reply), true);
            }
            finally
            {
                // Abort tears down the factory and its channel without a graceful close, after
                // success or failure. The reply has already been deserialized by then.
                l_factory.Abort();
            }
        }
    }
}
