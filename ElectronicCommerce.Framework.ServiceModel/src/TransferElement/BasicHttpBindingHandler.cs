/*
 * GetBindingMsgByConfig deserializes the config, GetBindingFromMsg copies the settings onto a
 * fresh BasicHttpBinding, and TranBasicHttpSecurity runs only when the message has a security
 * part. Settings held as strings (name, timeouts, proxy, text encoding, realm, algorithm suite)
 * are applied only when present, so an attribute left out keeps the binding's own default.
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
    /// Builds a BasicHttpBinding from an XML-serialized BasicHttpBindingMsg and forms http endpoint
    /// addresses.
    /// </summary>
    public class BasicHttpBindingHandler : IGetBindingByConfig
    {
        public Binding GetBindingMsgByConfig(string configStr)
        {
            // A null or empty config returns a BasicHttpBinding with default settings.
            if (string.IsNullOrEmpty(configStr))
                return new BasicHttpBinding();
            // The text is read as a whole BasicHttpBindingMsg, so its root element and attribute
            // names have to match that type; malformed XML makes Deserialize throw
            // InvalidOperationException.
            XmlSerializer serializer = new XmlSerializer(typeof(BasicHttpBindingMsg));
            BasicHttpBindingMsg bindingMsg = (BasicHttpBindingMsg)serializer.Deserialize(new StringReader(configStr));

            return GetBindingFromMsg(bindingMsg);
        }

        #region GetBinding

        private BasicHttpBinding GetBindingFromMsg(BasicHttpBindingMsg bindingMsg)
        {
            BasicHttpBinding binding = new BasicHttpBinding();
            if (bindingMsg.name != null)
            {
                binding.Name = bindingMsg.name;
            }
            // Booleans, enums and sizes are always copied; the message type seeds them with the
            // binding's defaults.
            binding.AllowCookies = bindingMsg.allowCookies;
            binding.BypassProxyOnLocal = bindingMsg.bypassProxyOnLocal;
            // TimeSpan.Parse takes [d.]hh:mm:ss, so sendTimeout='00:02:00' becomes two minutes,
            // and text it cannot read throws FormatException.
            if (bindingMsg.closeTimeout != null)
            {
                binding.CloseTimeout = TimeSpan.Parse(bindingMsg.closeTimeout);
            }
            // Enum casts convert by underlying number, not by name, so each message enum must
            // number its members as the WCF enum does.
            binding.HostNameComparisonMode = (HostNameComparisonMode)bindingMsg.hostNameComparisonMode;
            binding.MaxBufferPoolSize = bindingMsg.maxBufferPoolSize;
            binding.MaxBufferSize = bindingMsg.maxBufferSize;
            binding.MaxReceivedMessageSize = bindingMsg.maxReceivedMessageSize;
            binding.MessageEncoding = (WSMessageEncoding)bindingMsg.messageEncoding;
            if (bindingMsg.openTimeout != null)
            {
                binding.OpenTimeout = TimeSpan.Parse(bindingMsg.openTimeout);
            }
            if (bindingMsg.proxyAddress != null)
            {
                // Uri needs an absolute address here; a relative one throws UriFormatException.
                binding.ProxyAddress = new Uri(bindingMsg.proxyAddress);
            }
            if (bindingMsg.receiveTimeout != null)
            {
                binding.ReceiveTimeout = TimeSpan.Parse(bindingMsg.receiveTimeout);
            }
            if (bindingMsg.sendTimeout != null)
            {
                binding.SendTimeout = TimeSpan.Parse(bindingMsg.sendTimeout);
            }
            if (bindingMsg.textEncoding != null)
            {
                // Looked up by encoding name, such as utf-8; an unknown name throws
                // ArgumentException.
                binding.TextEncoding = Encoding.GetEncoding(bindingMsg.textEncoding);
            }
            binding.TransferMode = (TransferMode)bindingMsg.transferMode;
            binding.UseDefaultWebProxy = bindingMsg.useDefaultWebProxy;
            // Once the element is present all five quotas are copied, so an attribute it omits
            // takes the message type's value, not the binding's current one.
            if (bindingMsg.readerQuotas != null)
            {
                binding.ReaderQuotas.MaxArrayLength = bindingMsg.readerQuotas.maxArrayLength;
                binding.ReaderQuotas.MaxBytesPerRead = bindingMsg.readerQuotas.maxBytesPerRead;
                binding.ReaderQuotas.MaxDepth = bindingMsg.readerQuotas.maxDepth;
                binding.ReaderQuotas.MaxNameTableCharCount = bindingMsg.readerQuotas.maxNameTableCharCount;
                binding.ReaderQuotas.MaxStringContentLength = bindingMsg.readerQuotas.maxStringContentLength;
            }
            // If the security element is missing, the default BasicHttpBinding security stays in
            // place.
            if (bindingMsg.security != null)
            {
                TranBasicHttpSecurity(bindingMsg, binding);
            }

            return binding;
        }

        private void TranBasicHttpSecurity(BasicHttpBindingMsg bindingMsg, BasicHttpBinding binding)
        {
            // Modes with message security read security.message and modes with transport security
            // read security.transport, each where present.
            binding.Security.Mode = (BasicHttpSecurityMode)bindingMsg.security.mode;
            // The mode is set before either part, and a part that is absent leaves the binding's
            // existing message or transport settings untouched.
            if (bindingMsg.security.message != null)
            {
                if (bindingMsg.security.message.algorithmSuite != null)
                {
                    // The suite is found by its SecurityAlgorithmSuite property name; a name
                    // matching no property makes Parse throw.
                    binding.Security.Message.AlgorithmSuite = SecurityAlgorithmSuites.Parse(bindingMsg.security.message.algorithmSuite);
                }
                binding.Security.Message.ClientCredentialType = (BasicHttpMessageCredentialType)bindingMsg.security.message.clientCredentialType;
            }
            if (bindingMsg.security.transport != null)
            {
                binding.Security.Transport.ClientCredentialType = (HttpClientCredentialType)bindingMsg.security.transport.clientCredentialType;
                binding.Security.Transport.ProxyCredentialType = (HttpProxyCredentialType)bindingMsg.security.transport.proxyCredentialType;
                if (bindingMsg.security.transport.realm != null)
                {
                    binding.Security.Transport.Realm = bindingMsg.security.transport.realm;
                }
            }
        }
        #endregion

        public string GetAddress(string templateAddress)
        {
            return string.Format(@"http://{0}", templateAddress);
        }
    }
}
