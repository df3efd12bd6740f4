/*
 * Turns an XML configuration string into a configured WCF NetMsmqBinding, and builds net.msmq
 * addresses. GetBindingMsgByConfig returns an all-default binding for null or empty input.
 * Otherwise it deserializes the text into a NetMsmqBindingMsg and hands it to GetBindingFromMsg,
 * which overlays the message onto a fresh binding and finally calls TranNetMsmqSecurity when a
 * security element exists. Bad XML, time strings or URIs surface as exceptions from XmlSerializer,
 * TimeSpan.Parse or Uri. The class keeps no state, so calls are independent.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Serialization;
using System.IO;
using ElectronicCommerce.Framework.ServiceModel.WCF.BindingMessage;

namespace ElectronicCommerce.Framework.ServiceModel.WCF.TransferElement
{
    public class NetMsmqBindingHandler : IGetBindingByConfig
    {
        public Binding GetBindingMsgByConfig(string configStr)
        {
            // Null or empty input skips parsing entirely and yields a binding with every WCF
            // default.
            if (string.IsNullOrEmpty(configStr))
                return new NetMsmqBinding();
            // A new serializer is built on each call; if configStr is not well-formed XML matching
            // NetMsmqBindingMsg, Deserialize throws InvalidOperationException and no binding is
            // returned.
            XmlSerializer serializer = new XmlSerializer(typeof(NetMsmqBindingMsg));
            NetMsmqBindingMsg bindingMsg = (NetMsmqBindingMsg)serializer.Deserialize(new StringReader(configStr));

            return GetBindingFromMsg(bindingMsg);
        }

        #region GetBinding

        /// <summary>
        /// Starts from a default binding and overlays the message. String and object members are
        /// applied only when non-null, so a null keeps the WCF default. Value members are assigned
        /// unconditionally, so whatever the message holds always replaces the default.
        /// </summary>
        private NetMsmqBinding GetBindingFromMsg(NetMsmqBindingMsg bindingMsg)
        {
            NetMsmqBinding binding = new NetMsmqBinding();
            if (bindingMsg.closeTimeout != null)
            {
                // TimeSpan.Parse takes forms such as "00:01:30" (90 seconds) and throws
                // FormatException otherwise; the same holds for every timeout below.
                binding.CloseTimeout = TimeSpan.Parse(bindingMsg.closeTimeout);
            }
            if (bindingMsg.customDeadLetterQueue != null)
            {
                // The Uri(string) constructor needs an absolute URI and throws UriFormatException
                // for a relative or malformed one.
                binding.CustomDeadLetterQueue = new Uri(bindingMsg.customDeadLetterQueue);
            }
            // Enum casts convert by numeric value, so each message enum must keep the same
            // numbering as the WCF enum it is cast to; this holds for every cast in this class.
            binding.DeadLetterQueue = (DeadLetterQueue)bindingMsg.deadLetterQueue;
            binding.Durable = bindingMsg.durable;
            binding.ExactlyOnce = bindingMsg.exactlyOnce;
            binding.MaxBufferPoolSize = bindingMsg.maxBufferPoolSize;
            binding.MaxReceivedMessageSize = bindingMsg.maxReceivedMessageSize;
            binding.MaxRetryCycles = bindingMsg.maxRetryCycles;
            if (bindingMsg.name != null)
            {
                binding.Name = bindingMsg.name;
            }
            if (bindingMsg.openTimeout != null)
            {
                binding.OpenTimeout = TimeSpan.Parse(bindingMsg.openTimeout);
            }
            binding.QueueTransferProtocol = (QueueTransferProtocol)bindingMsg.queueTransferProtocol;
            if (bindingMsg.readerQuotas != null)
            {
                // When the readerQuotas element is present, all five limits are overwritten
                // together; there is no per-limit null check.
                binding.ReaderQuotas.MaxArrayLength = bindingMsg.readerQuotas.maxArrayLength;
                binding.ReaderQuotas.MaxBytesPerRead = bindingMsg.readerQuotas.maxBytesPerRead;
                binding.ReaderQuotas.MaxDepth = bindingMsg.readerQuotas.maxDepth;
                binding.ReaderQuotas.MaxNameTableCharCount = bindingMsg.readerQuotas.maxNameTableCharCount;
                binding.ReaderQuotas.MaxStringContentLength = bindingMsg.readerQuotas.maxStringContentLength;
            }
            binding.ReceiveErrorHandling = (ReceiveErrorHandling)bindingMsg.receiveErrorHandling;
            binding.ReceiveRetryCount = bindingMsg.receiveRetryCount;
            if (bindingMsg.receiveTimeout != null)
            {
                binding.ReceiveTimeout = TimeSpan.Parse(bindingMsg.receiveTimeout);
            }
            if (bindingMsg.retryCycleDelay != null)
            {
                binding.RetryCycleDelay = TimeSpan.Parse(bindingMsg.retryCycleDelay);
            }
            if (bindingMsg.sendTimeout != null)
            {
                binding.SendTimeout = TimeSpan.Parse(bindingMsg.sendTimeout);
            }
            if (bindingMsg.timeToLive != null)
            {
                binding.TimeToLive = TimeSpan.Parse(bindingMsg.timeToLive);
            }
            binding.UseActiveDirectory = bindingMsg.useActiveDirectory;
            binding.UseMsmqTracing = bindingMsg.useMsmqTracing;
            binding.UseSourceJournal = bindingMsg.useSourceJournal;
            // Security goes last; without a security element the default security stays in place.
            if (bindingMsg.security != null)
            {
                TranNetMsmqSecurity(bindingMsg, binding);
            }
            return binding;
        }

        /// <summary>
        /// Sets Security.Mode from the message mode and copies only the settings that mode uses.
        /// Message copies the suite and credential type, Transport the four MSMQ transport
        /// settings, and Both copies all of them.
        /// </summary>
        private void TranNetMsmqSecurity(NetMsmqBindingMsg bindingMsg, NetMsmqBinding binding)
        {
            switch (bindingMsg.security.mode)
            {
                case NetMsmqBindingMsgSecurityMode.None:
                    {
                        binding.Security.Mode = NetMsmqSecurityMode.None;
                        break;
                    }
                case NetMsmqBindingMsgSecurityMode.Message:
                    {
                        binding.Security.Mode = NetMsmqSecurityMode.Message;
                        // A null algorithm suite keeps the default suite.
                        if (bindingMsg.security.message.algorithmSuite != null)
                        {
                            binding.Security.Message.AlgorithmSuite = SecurityAlgorithmSuites.Parse(bindingMsg.security.message.algorithmSuite);
                        }
                        binding.Security.Message.ClientCredentialType = (MessageCredentialType)bindingMsg.security.message.clientCredentialType;
                        break;
                    }
                case NetMsmqBindingMsgSecurityMode.Transport:
                    {
                        binding.Security.Mode = NetMsmqSecurityMode.Transport;
                        // The protection level is cast to System.Net.Security.ProtectionLevel,
                        // written in full here because only System.ServiceModel namespaces are
                        // imported.
                        binding.Security.Transport.MsmqAuthenticationMode = (MsmqAuthenticationMode)bindingMsg.security.transport.msmqAuthenticationMode;
                        binding.Security.Transport.MsmqEncryptionAlgorithm = (MsmqEncryptionAlgorithm)bindingMsg.security.transport.msmqEncryptionAlgorithm;
                        binding.Security.Transport.MsmqProtectionLevel = (System.Net.Security.ProtectionLevel)bindingMsg.security.transport.msmqProtectionLevel;
                        binding.Security.Transport.MsmqSecureHashAlgorithm = (MsmqSecureHashAlgorithm)bindingMsg.security.transport.msmqSecureHashAlgorithm;
                        break;
                    }
                case NetMsmqBindingMsgSecurityMode.Both:
                    {
                        binding.Security.Mode = NetMsmqSecurityMode.Both;
                        if (bindingMsg.security.message.algorithmSuite != null)
                        {
                            binding.Security.Message.AlgorithmSuite = SecurityAlgorithmSuites.Parse(bindingMsg.security.message.algorithmSuite);
                        }
                        binding.Security.Message.ClientCredentialType = (MessageCredentialType)bindingMsg.security.message.clientCredentialType;
                        binding.Security.Transport.MsmqAuthenticationMode = (MsmqAuthenticationMode)bindingMsg.security.transport.msmqAuthenticationMode;
                        binding.Security.Transport.MsmqEncryptionAlgorithm = (MsmqEncryptionAlgorithm)bindingMsg.security.transport.msmqEncryptionAlgorithm;
                        binding.Security.Transport.MsmqProtectionLevel = (System.Net.Security.ProtectionLevel)bindingMsg.security.transport.msmqProtectionLevel;
                        binding.Security.Transport.MsmqSecureHashAlgorithm = (MsmqSecureHashAlgorithm)bindingMsg.security.transport.msmqSecureHashAlgorithm;
                        break;
                    }
                // A mode value outside the four named members can still arrive through the enum's
                // numeric range; it turns security off rather than keeping the binding's default
                // Transport mode.
                default:
                    {
                        binding.Security.Mode = NetMsmqSecurityMode.None;
                        break;
                    }
            }
        }
        #endregion

        public string GetAddress(string templateAddress)
        {
            return string.Format(@"net.msmq://{0}", templateAddress);
        }
    }
}
