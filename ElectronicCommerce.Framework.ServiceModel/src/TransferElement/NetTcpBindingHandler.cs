/*
 * Turns an XML string into a configured NetTcpBinding and puts the net.tcp scheme in front of
 * endpoint text. GetBindingMsgByConfig deserializes the text into a NetTcpBindingMsg and passes it
 * to GetBindingFromMsg, which starts from a new NetTcpBinding and overwrites its settings one at a
 * time. Along the way GetBindingFromMsg calls GetTransactionProtocol to turn a protocol name into
 * a TransactionProtocol. When a security element is present, it then calls TranNetTcpSecurity,
 * which sets the security mode and the credential fields that mode uses. The class has no fields,
 * so every call builds its own binding and calls cannot affect one another.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Serialization;
using System.IO;
using ElectronicCommerce.Framework.ServiceModel.WCF.BindingMessage;

namespace ElectronicCommerce.Framework.ServiceModel.WCF.TransferElement
{
    /// <summary>
    /// Builds a NetTcpBinding from an XML-serialized NetTcpBindingMsg and forms net.tcp endpoint
    /// addresses.
    /// </summary>
    public class NetTcpBindingHandler : IGetBindingByConfig
    {
        /// <summary>
        /// Returning the base Binding type lets callers use this handler through
        /// IGetBindingByConfig in the same way as the other handlers. The XML root must be the one
        /// XmlSerializer expects for NetTcpBindingMsg. Text written for another message type makes
        /// Deserialize throw InvalidOperationException.
        /// </summary>
        public Binding GetBindingMsgByConfig(string configStr)
        {
            // A null or empty config returns a default NetTcpBinding, and Deserialize is never
            // called.
            if (string.IsNullOrEmpty(configStr))
                return new NetTcpBinding();
            XmlSerializer serializer = new XmlSerializer(typeof(NetTcpBindingMsg));
            // Malformed XML also surfaces as an InvalidOperationException from Deserialize, and it
            // reaches the caller unchanged.
            NetTcpBindingMsg bindingMsg = (NetTcpBindingMsg)serializer.Deserialize(new StringReader(configStr));

            return GetBindingFromMsg(bindingMsg);
        }

        #region GetBinding

        /// <summary>
        /// If any TimeSpan.Parse or setter below throws, the exception leaves this method and the
        /// local binding is discarded, so callers never receive a partly configured binding.
        /// </summary>
        private NetTcpBinding GetBindingFromMsg(NetTcpBindingMsg bindingMsg)
        {
            NetTcpBinding binding = new NetTcpBinding();
            if (bindingMsg.name != null)
            {
                binding.Name = bindingMsg.name;
            }
            if (bindingMsg.closeTimeout != null)
            {
                // TimeSpan.Parse reads "00:00:30" as thirty seconds and "1.00:00:00" as one day. A
                // bare number such as "10" is read as ten days, not seconds.
                binding.CloseTimeout = TimeSpan.Parse(bindingMsg.closeTimeout);
            }
            // These values are copied without checks. WCF setters reject out-of-range numbers,
            // such as a non-positive size, by throwing.
            binding.ListenBacklog = bindingMsg.listenBacklog;
            binding.MaxBufferSize = bindingMsg.maxBufferSize;
            binding.MaxConnections = bindingMsg.maxConnections;
            binding.PortSharingEnabled = bindingMsg.portSharingEnabled;
            // The cast copies the number unchanged, so the message enum's values must line up with
            // HostNameComparisonMode. For example, 1 becomes Exact and 2 becomes WeakWildcard.
            binding.HostNameComparisonMode = (HostNameComparisonMode)bindingMsg.hostNameComparisonMode;
            binding.MaxBufferPoolSize = bindingMsg.maxBufferPoolSize;
            binding.MaxReceivedMessageSize = bindingMsg.maxReceivedMessageSize;
            if (bindingMsg.openTimeout != null)
            {
                binding.OpenTimeout = TimeSpan.Parse(bindingMsg.openTimeout);
            }
            if (bindingMsg.receiveTimeout != null)
            {
                binding.ReceiveTimeout = TimeSpan.Parse(bindingMsg.receiveTimeout);
            }
            if (bindingMsg.sendTimeout != null)
            {
                binding.SendTimeout = TimeSpan.Parse(bindingMsg.sendTimeout);
            }
            // This flag only decides whether transactions flow. The protocol assigned next decides
            // which transaction format is used.
            binding.TransactionFlow = bindingMsg.transactionFlow;
            // An unrecognised or missing protocol name resolves to TransactionProtocol.Default
            // rather than failing.
            binding.TransactionProtocol = GetTransactionProtocol(bindingMsg.transactionProtocol);
            // The cast maps by number: 0 is Buffered, 1 is Streamed, 2 is StreamedRequest and 3 is
            // StreamedResponse.
            binding.TransferMode = (TransferMode)bindingMsg.transferMode;
            // Reliable-session settings change only when the element exists; a missing
            // inactivityTimeout keeps the default.
            if (bindingMsg.reliableSession != null)
            {
                // Enabled and Ordered are plain booleans copied whenever the element exists. An
                // element that omits them therefore sets them to the message type's values instead
                // of keeping the defaults.
                binding.ReliableSession.Enabled = bindingMsg.reliableSession.enabled;
                if (bindingMsg.reliableSession.inactivityTimeout != null)
                {
                    // For example, "00:10:00" sets a ten-minute inactivity timeout.
                    binding.ReliableSession.InactivityTimeout = TimeSpan.Parse(bindingMsg.reliableSession.inactivityTimeout);
                }
                binding.ReliableSession.Ordered = bindingMsg.reliableSession.ordered;
            }
            if (bindingMsg.readerQuotas != null)
            {
                // ReaderQuotas is changed in place on the binding's own object. All five values
                // are copied together, so an element that gives only maxDepth still overwrites the
                // other four quotas.
                binding.ReaderQuotas.MaxArrayLength = bindingMsg.readerQuotas.maxArrayLength;
                binding.ReaderQuotas.MaxBytesPerRead = bindingMsg.readerQuotas.maxBytesPerRead;
                binding.ReaderQuotas.MaxDepth = bindingMsg.readerQuotas.maxDepth;
                binding.ReaderQuotas.MaxNameTableCharCount = bindingMsg.readerQuotas.maxNameTableCharCount;
                binding.ReaderQuotas.MaxStringContentLength = bindingMsg.readerQuotas.maxStringContentLength;
            }
            // A missing security element keeps NetTcpBinding's default security instead of forcing
            // None.
            if (bindingMsg.security != null)
            {
                TranNetTcpSecurity(bindingMsg, binding);
            }

            return binding;
        }

        /// <summary>
        /// Matching is exact and case-sensitive. "OleTransactions" maps to OleTransactions, while
        /// "oletransactions" or null falls through to Default.
        /// </summary>
        private TransactionProtocol GetTransactionProtocol(string transactionProtocol)
        {
            switch (transactionProtocol)
            {
                case "OleTransactions":
                    return TransactionProtocol.OleTransactions;
                case "WSAtomicTransactionOctober2004":
                    return TransactionProtocol.WSAtomicTransactionOctober2004;
                default:
                    return TransactionProtocol.Default;
            }
        }

        /// <summary>
        /// The mode is set first, and then only the fields that mode reads. Settings for the side
        /// the mode does not use keep their defaults.
        /// </summary>
        private void TranNetTcpSecurity(NetTcpBindingMsg bindingMsg, NetTcpBinding binding)
        {
            // Message-based modes need the message sub-element and transport modes need the
            // transport sub-element. A null one throws when its fields are read.
            switch (bindingMsg.security.mode)
            {
                case NetTcpBindingMsgSecurityMode.None:
                    {
                        binding.Security.Mode = SecurityMode.None;
                        break;
                    }
                case NetTcpBindingMsgSecurityMode.Message:
                    {
                        binding.Security.Mode = SecurityMode.Message;
                        // A null algorithm suite keeps the default suite. A non-null value is named
                        // as in WCF configuration.
                        if (bindingMsg.security.message.algorithmSuite != null)
                        {
                            binding.Security.Message.AlgorithmSuite = SecurityAlgorithmSuites.Parse(bindingMsg.security.message.algorithmSuite);
                        }
                        binding.Security.Message.ClientCredentialType = (MessageCredentialType)bindingMsg.security.message.clientCredentialType;
                        break;
                    }
                case NetTcpBindingMsgSecurityMode.Transport:
                    {
                        binding.Security.Mode = SecurityMode.Transport;
                        // ProtectionLevel maps by number: 0 is None, 1 is Sign and 2 is
                        // EncryptAndSign. The transport credential type is also cast by number.
                        binding.Security.Transport.ClientCredentialType = (TcpClientCredentialType)bindingMsg.security.transport.clientCredentialType;
                        binding.Security.Transport.ProtectionLevel = (System.Net.Security.ProtectionLevel)bindingMsg.security.transport.protectionLevel;
                        break;
                    }
                case NetTcpBindingMsgSecurityMode.TransportWithMessageCredential:
                    {
                        // This mode writes both message and transport settings, so the XML must
                        // carry both sub-elements.
                        binding.Security.Mode = SecurityMode.TransportWithMessageCredential;
                        if (bindingMsg.security.message.algorithmSuite != null)
                        {
                            binding.Security.Message.AlgorithmSuite = SecurityAlgorithmSuites.Parse(bindingMsg.security.message.algorithmSuite);
                        }
                        binding.Security.Message.ClientCredentialType = (MessageCredentialType)bindingMsg.security.message.clientCredentialType;
                        binding.Security.Transport.ClientCredentialType = (TcpClientCredentialType)bindingMsg.security.transport.clientCredentialType;
                        binding.Security.Transport.ProtectionLevel = (System.Net.Security.ProtectionLevel)bindingMsg.security.transport.protectionLevel;
                        break;
                    }
                // Values outside the mapped modes disable security.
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
            return string.Format(@"net.tcp://{0}", templateAddress);
        }
    }
}
