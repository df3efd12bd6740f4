/*
 * Turns an XML string into a configured WSHttpBinding and puts the http scheme in front of
 * endpoint text. GetBindingMsgByConfig deserializes the text into a WSHttpBindingMsg and hands it
 * to GetBindingFromMsg. That method starts from a new WSHttpBinding and assigns settings one by
 * one, parsing the timeouts, the proxy URI and the text encoding from strings. When a security
 * element exists, TranWSHttpSecurity then sets the security mode and the message and transport
 * fields that mode reads. The class keeps no fields, so every call builds its own binding, and
 * GetAddress works apart from this binding path.
 */
using System;
using System.Text;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Serialization;
using System.IO;
using ElectronicCommerce.Framework.ServiceModel.WCF.BindingMessage;

namespace ElectronicCommerce.Framework.ServiceModel.WCF.TransferElement
{
    /// <summary>
    /// Builds a WSHttpBinding from an XML-serialized WSHttpBindingMsg and forms http endpoint
    /// addresses.
    /// </summary>
    public class WSHttpBindingHandler : IGetBindingByConfig
    {
        /// <summary>
        /// Returning the base Binding type lets callers use this handler through
        /// IGetBindingByConfig like the other handlers. Malformed XML, or a root element that does
        /// not match WSHttpBindingMsg, makes Deserialize throw InvalidOperationException, which
        /// reaches the caller.
        /// </summary>
        public Binding GetBindingMsgByConfig(string configStr)
        {
            // A null or empty config returns a WSHttpBinding with default settings.
            if (string.IsNullOrEmpty(configStr))
                return new WSHttpBinding();
            XmlSerializer serializer = new XmlSerializer(typeof(WSHttpBindingMsg));
            WSHttpBindingMsg bindingMsg = (WSHttpBindingMsg)serializer.Deserialize(new StringReader(configStr));

            return GetBindingFromMsg(bindingMsg);
        }

        #region GetBinding

        private WSHttpBinding GetBindingFromMsg(WSHttpBindingMsg bindingMsg)
        {
            // Settings behind a null check keep WSHttpBinding's defaults when they are absent. If
            // any parse, Uri constructor or encoding lookup below throws, the binding is discarded
            // and nothing is returned.
            WSHttpBinding binding = new WSHttpBinding();
            if(bindingMsg.name != null)
            {
                binding.Name = bindingMsg.name;	
            }
            // Booleans, enums and sizes are always copied, so a missing XML value replaces the
            // default with the message type's value.
            binding.AllowCookies = bindingMsg.allowCookies;
            binding.BypassProxyOnLocal = bindingMsg.bypassProxyOnLocal;
            if(bindingMsg.closeTimeout!=null)
            {
                // TimeSpan.Parse reads "00:01:00" as one minute, but a bare "10" as ten days, so
                // numbers without colons are taken as days.
                binding.CloseTimeout = TimeSpan.Parse(bindingMsg.closeTimeout);
            }
            binding.HostNameComparisonMode = (HostNameComparisonMode)bindingMsg.hostNameComparisonMode;
            binding.MaxBufferPoolSize = bindingMsg.maxBufferPoolSize;
            binding.MaxReceivedMessageSize = bindingMsg.maxReceivedMessageSize;
            // The cast depends on WSMessageEncoding and the message enum having matching numeric
            // values.
            binding.MessageEncoding = (WSMessageEncoding)bindingMsg.messageEncoding;
            if (bindingMsg.openTimeout != null)
            {
                binding.OpenTimeout = TimeSpan.Parse(bindingMsg.openTimeout);
            }
            if (bindingMsg.proxyAddress != null)
            {
                // The proxy must be an absolute URI, or the Uri constructor throws.
                binding.ProxyAddress = new Uri(bindingMsg.proxyAddress);
            }
            if(bindingMsg.receiveTimeout != null)
            {
                binding.ReceiveTimeout = TimeSpan.Parse(bindingMsg.receiveTimeout);
            }
            if (bindingMsg.sendTimeout != null)
            {
                binding.SendTimeout = TimeSpan.Parse(bindingMsg.sendTimeout);
            }
            if (bindingMsg.textEncoding != null)
            {
                // Encoding.GetEncoding takes a name such as "utf-8" and throws ArgumentException
                // for a name it does not know.
                binding.TextEncoding = Encoding.GetEncoding(bindingMsg.textEncoding);
            }
            binding.TransactionFlow = bindingMsg.transactionFlow;
            // When proxyAddress is given, the XML should set useDefaultWebProxy to false, because
            // WCF does not allow an explicit proxy address together with the default web proxy.
            binding.UseDefaultWebProxy = bindingMsg.useDefaultWebProxy;
            // Reliable session is changed only when configured, and the inactivity timeout only
            // when given.
            if (bindingMsg.reliableSession != null)
            {
                // Enabled and Ordered are copied whenever the element exists. If the element omits
                // them, they take the message type's values rather than keeping the defaults.
                binding.ReliableSession.Enabled = bindingMsg.reliableSession.enabled;
                if(bindingMsg.reliableSession.inactivityTimeout != null)
                {
                    // For example, "00:10:00" gives a ten-minute inactivity timeout.
                    binding.ReliableSession.InactivityTimeout = TimeSpan.Parse(bindingMsg.reliableSession.inactivityTimeout);
                }
                binding.ReliableSession.Ordered = bindingMsg.reliableSession.ordered;
            }
            if (bindingMsg.readerQuotas != null)
            {
                // The quotas are changed in place on the binding's own ReaderQuotas object. All
                // five are copied together, so a readerQuotas element that lists only some of them
                // still overwrites the rest.
                binding.ReaderQuotas.MaxArrayLength = bindingMsg.readerQuotas.maxArrayLength;
                binding.ReaderQuotas.MaxBytesPerRead = bindingMsg.readerQuotas.maxBytesPerRead;
                binding.ReaderQuotas.MaxDepth = bindingMsg.readerQuotas.maxDepth;
                binding.ReaderQuotas.MaxNameTableCharCount = bindingMsg.readerQuotas.maxNameTableCharCount;
                binding.ReaderQuotas.MaxStringContentLength = bindingMsg.readerQuotas.maxStringContentLength;
            }
            // If the security element is missing, the default WSHttpBinding security stays in
            // place.
            if (bindingMsg.security != null)
            {
                TranWSHttpSecurity(bindingMsg,binding);
            }

            return binding;
        }

        /// <summary>
        /// The mode is assigned first, and then only the sub-elements that mode reads. Fields for
        /// the unused side keep their defaults.
        /// </summary>
        private void TranWSHttpSecurity(WSHttpBindingMsg bindingMsg, WSHttpBinding binding)
        {
            // Message modes read security.message and transport modes read security.transport, and
            // each must be present for its mode. Any unknown mode becomes None.
            switch (bindingMsg.security.mode)
            {
                case WSHttpBindingMsgSecurityMode.None:
                    {
                        binding.Security.Mode = SecurityMode.None;
                        break;
                    }
                case WSHttpBindingMsgSecurityMode.Message:
                    {
                        binding.Security.Mode = SecurityMode.Message;
                        // A null suite leaves the default algorithm suite; a present one is named as
                        // in WCF configuration.
                        if (bindingMsg.security.message.algorithmSuite != null)
                        {
                            binding.Security.Message.AlgorithmSuite = SecurityAlgorithmSuites.Parse(bindingMsg.security.message.algorithmSuite);
                        }                        
                        // The cast maps by number. For example, 0 is None, 1 is Windows, 2 is
                        // UserName, 3 is Certificate and 4 is IssuedToken.
                        binding.Security.Message.ClientCredentialType = (MessageCredentialType)bindingMsg.security.message.clientCredentialType;
                        // These two booleans are always copied, so a message element that omits
                        // them sets them to the message type's values rather than the WCF
                        // defaults.
                        binding.Security.Message.EstablishSecurityContext = bindingMsg.security.message.establishSecurityContext;
                        binding.Security.Message.NegotiateServiceCredential = bindingMsg.security.message.negotiateServiceCredential;
                        break;
                    }
                case WSHttpBindingMsgSecurityMode.Transport:
                    {
                        binding.Security.Mode = SecurityMode.Transport;
                        // The casts map by number. For HttpClientCredentialType, 1 is Basic, 3 is
                        // Ntlm and 4 is Windows; HttpProxyCredentialType uses the same numbers for
                        // those names.
                        binding.Security.Transport.ClientCredentialType = (HttpClientCredentialType)bindingMsg.security.transport.clientCredentialType;
                        binding.Security.Transport.ProxyCredentialType = (HttpProxyCredentialType)bindingMsg.security.transport.proxyCredentialType;
                        // A null realm keeps the default realm.
                        if (bindingMsg.security.transport.realm != null)
                        {
                            binding.Security.Transport.Realm = bindingMsg.security.transport.realm;
                        }
                        break;
                    }
                case WSHttpBindingMsgSecurityMode.TransportWithMessageCredential:
                    {
                        // This mode writes both message and transport fields, so security.message
                        // and security.transport must both be present in the XML.
                        binding.Security.Mode = SecurityMode.TransportWithMessageCredential;
                        if (bindingMsg.security.message.algorithmSuite != null)
                        {
                            binding.Security.Message.AlgorithmSuite = SecurityAlgorithmSuites.Parse(bindingMsg.security.message.algorithmSuite);
                        }
                        binding.Security.Message.ClientCredentialType = (MessageCredentialType)bindingMsg.security.message.clientCredentialType;
                        binding.Security.Message.EstablishSecurityContext = bindingMsg.security.message.establishSecurityContext;
                        binding.Security.Message.NegotiateServiceCredential = bindingMsg.security.message.negotiateServiceCredential;
                        binding.Security.Transport.ClientCredentialType = (HttpClientCredentialType)bindingMsg.security.transport.clientCredentialType;
                        binding.Security.Transport.ProxyCredentialType = (HttpProxyCredentialType)bindingMsg.security.transport.proxyCredentialType;
                        if (bindingMsg.security.transport.realm != null)
                        {
                            binding.Security.Transport.Realm = bindingMsg.security.transport.realm;
                        }
                        break;
                    }
                default:
                    {
                        binding.Security.Mode = SecurityMode.None;
                        break;
                    }
            }
        }
        #endregion

        public string GetAddress(string templateAddress)
        {
            return  string.Format(@"http://{0}", templateAddress);
        }
    }
}
