/*
 * Turns an XML configuration string into a configured WCF NetNamedPipeBinding, and builds net.pipe
 * addresses. Null or empty input gives a default binding. Otherwise the text is deserialized into
 * a NetNamedPipeBindingMsg, and GetBindingFromMsg copies it onto a fresh binding. It uses
 * GetTransactionProtocol for the protocol name and TranNetNamedPipeSecurity when a security
 * element exists. The class holds no state between calls.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Serialization;
using System.IO;
using ElectronicCommerce.Framework.ServiceModel.WCF.BindingMessage;

namespace ElectronicCommerce.Framework.ServiceModel.WCF.TransferElement
{
    public class NetNamedPipeBindingHandler : IGetBindingByConfig
    {
        public Binding GetBindingMsgByConfig(string configStr)
        {
            // Empty configuration means no XML is read and all WCF defaults apply.
            if (string.IsNullOrEmpty(configStr))
                return new NetNamedPipeBinding();
            XmlSerializer serializer = new XmlSerializer(typeof(NetNamedPipeBindingMsg));
            // Malformed XML or a root element that does not match NetNamedPipeBindingMsg makes
            // Deserialize throw InvalidOperationException.
            NetNamedPipeBindingMsg bindingMsg = (NetNamedPipeBindingMsg)serializer.Deserialize(new StringReader(configStr));

            return GetBindingFromMsg(bindingMsg);
        }

        #region GetBinding

        /// <summary>
        /// Null strings and a null readerQuotas or security element keep the binding's defaults.
        /// Numeric, boolean and enum members are assigned every time.
        /// </summary>
        private NetNamedPipeBinding GetBindingFromMsg(NetNamedPipeBindingMsg bindingMsg)
        {
            NetNamedPipeBinding binding = new NetNamedPipeBinding();
            if (bindingMsg.name != null)
            {
                binding.Name = bindingMsg.name;
            }
            if (bindingMsg.closeTimeout != null)
            {
                // TimeSpan.Parse reads forms such as "00:00:30" (30 seconds) and throws
                // FormatException on anything else; the same holds for the other timeouts.
                binding.CloseTimeout = TimeSpan.Parse(bindingMsg.closeTimeout);
            }
            binding.MaxBufferSize = bindingMsg.maxBufferSize;
            binding.MaxConnections = bindingMsg.maxConnections;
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
            binding.TransactionFlow = bindingMsg.transactionFlow;
            // The protocol arrives as a name and is mapped by GetTransactionProtocol instead of an
            // enum cast.
            binding.TransactionProtocol = GetTransactionProtocol(bindingMsg.transactionProtocol);
            // The cast converts by numeric value, so the message's transfer mode numbering must
            // match TransferMode.
            binding.TransferMode = (TransferMode)bindingMsg.transferMode;
            if (bindingMsg.readerQuotas != null)
            {
                binding.ReaderQuotas.MaxArrayLength = bindingMsg.readerQuotas.maxArrayLength;
                binding.ReaderQuotas.MaxBytesPerRead = bindingMsg.readerQuotas.maxBytesPerRead;
                binding.ReaderQuotas.MaxDepth = bindingMsg.readerQuotas.maxDepth;
                binding.ReaderQuotas.MaxNameTableCharCount = bindingMsg.readerQuotas.maxNameTableCharCount;
                binding.ReaderQuotas.MaxStringContentLength = bindingMsg.readerQuotas.maxStringContentLength;
            }

            if (bindingMsg.security != null)
            {
                TranNetNamedPipeSecurity(bindingMsg, binding);
            }

            return binding;
        }

        /// <summary>
        /// Exact, case-sensitive match on two names. Null, empty or any other spelling, such as
        /// "oletransactions", falls to the default branch and returns TransactionProtocol.Default.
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
        /// Named pipes offer only None and Transport modes. Transport also copies the protection
        /// level.
        /// </summary>
        private void TranNetNamedPipeSecurity(NetNamedPipeBindingMsg bindingMsg, NetNamedPipeBinding binding)
        {
            switch (bindingMsg.security.mode)
            {
                case NetNamedPipeBindingMsgSecurityMode.None:
                    {
                        binding.Security.Mode = NetNamedPipeSecurityMode.None;
                        break;
                    }
                case NetNamedPipeBindingMsgSecurityMode.Transport:
                    {
                        binding.Security.Mode = NetNamedPipeSecurityMode.Transport;
                        binding.Security.Transport.ProtectionLevel = (System.Net.Security.ProtectionLevel)bindingMsg.security.transport.protectionLevel;
                        break;
                    }
                default:
                    {
                        // An out-of-range mode value turns security off instead of keeping the
                        // binding's default Transport mode.
                        binding.Security.Mode = NetNamedPipeSecurityMode.None;
                        break;
                    }
            }
        }
        #endregion

        public string GetAddress(string templateAddress)
        {
            return string.Format(@"net.pipe://{0}", templateAddress);
        }
    }
}
