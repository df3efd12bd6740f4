/*
 * Models one wsHttpBinding binding element for XmlSerializer, with scalar settings as attributes
 * and readerQuotas, reliableSession and security as nested elements. The constructor builds a
 * default WSHttpBinding and copies eight of its settings, casting the two enum values by number
 * into local enums. Their Specified flags stay false, so a new instance serializes without them
 * even though they hold the framework defaults. Deserialization sets a flag only for an attribute
 * it actually reads. Child elements, timeouts, name and the other strings start null and are left
 * out until assigned.
 */
using System.Xml.Serialization;

namespace ElectronicCommerce.Framework.ServiceModel.WCF.BindingMessage
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("binding")]
    public class WSHttpBindingMsg
    {

        /// <summary>
        /// Null until assigned or read from XML, because the constructor does not create a
        /// WSHttpBindingMsgReaderQuotas. A new instance therefore writes no readerQuotas element.
        /// </summary>
        private WSHttpBindingMsgReaderQuotas readerQuotasField;

        /// <summary>
        /// Like readerQuotas, this child is created only by deserialization or by a caller, and a
        /// null value writes nothing.
        /// </summary>
        private WSHttpBindingMsgReliableSession reliableSessionField;

        private WSHttpBindingMsgSecurity securityField;

        /// <summary>
        /// Each value and flag pair below follows the XmlSerializer Specified convention: the value
        /// is written only when its flag is true, and the flag becomes true when the attribute is
        /// read.
        /// </summary>
        private bool allowCookiesField;

        private bool allowCookiesFieldSpecified;

        private bool bypassProxyOnLocalField;

        private bool bypassProxyOnLocalFieldSpecified;

        private bool transactionFlowField;

        private bool transactionFlowFieldSpecified;

        private WSHttpBindingMsgHostNameComparisonMode hostNameComparisonModeField;

        private bool hostNameComparisonModeFieldSpecified;

        /// <summary>
        /// A long, matching the Int64 type of WSHttpBinding.MaxBufferPoolSize, so the constructor
        /// copies the default without narrowing.
        /// </summary>
        private long maxBufferPoolSizeField;

        private bool maxBufferPoolSizeFieldSpecified;

        private long maxReceivedMessageSizeField;

        private bool maxReceivedMessageSizeFieldSpecified;

        private WSHttpBindingMsgMessageEncoding messageEncodingField;

        private bool messageEncodingFieldSpecified;

        /// <summary>
        /// A plain string. Nothing here turns it into a Uri, and null leaves the attribute out.
        /// </summary>
        private string proxyAddressField;

        /// <summary>
        /// The encoding is kept as a name string rather than an Encoding object, and the
        /// constructor does not set it.
        /// </summary>
        private string textEncodingField;

        private bool useDefaultWebProxyField;

        private bool useDefaultWebProxyFieldSpecified;

        private string nameField;

        /// <summary>
        /// Unlike StandartBindingMsg, these timeouts have no initializer. They stay null and
        /// unwritten unless supplied.
        /// </summary>
        private string closeTimeoutField;

        private string openTimeoutField;

        private string receiveTimeoutField;

        private string sendTimeoutField;

        private string lockAttributesField;

        private string lockAllAttributesExceptField;

        private string lockElementsField;

        private string lockAllElementsExceptField;

        private bool lockItemField;

        private bool lockItemFieldSpecified;

        public WSHttpBindingMsg()
        {
            // This binding exists only to supply defaults, so any default WSHttpBinding reports
            // flows straight into the eight properties set below.
            System.ServiceModel.WSHttpBinding defBinding = new System.ServiceModel.WSHttpBinding();
            // Assigned through the properties, whose setters store the value unchanged, so the
            // order of these eight lines does not matter.
            maxBufferPoolSize = defBinding.MaxBufferPoolSize;
            maxReceivedMessageSize = defBinding.MaxReceivedMessageSize;
            allowCookies = defBinding.AllowCookies;
            bypassProxyOnLocal = defBinding.BypassProxyOnLocal;
            // Cast by numeric value from HostNameComparisonMode.
            // WSHttpBindingMsgHostNameComparisonMode must keep the same member numbers, or the
            // default becomes a different mode.
            hostNameComparisonMode = (WSHttpBindingMsgHostNameComparisonMode)defBinding.HostNameComparisonMode;
            // The same numeric cast from WSMessageEncoding; a local enum with reordered members
            // would turn the default into a different encoding.
            messageEncoding = (WSHttpBindingMsgMessageEncoding)defBinding.MessageEncoding;
            transactionFlow = defBinding.TransactionFlow;
            useDefaultWebProxy = defBinding.UseDefaultWebProxy;
        }

        /// <summary>
        /// The explicit name and type make the child appear as readerQuotas. Reading one runs the
        /// WSHttpBindingMsgReaderQuotas constructor, which sets the quota defaults before the XML
        /// attributes are applied.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("readerQuotas", typeof(WSHttpBindingMsgReaderQuotas))]
        public WSHttpBindingMsgReaderQuotas readerQuotas
        {
            get
            {
                return this.readerQuotasField;
            }
            set
            {
                this.readerQuotasField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("reliableSession", typeof(WSHttpBindingMsgReliableSession))]
        public WSHttpBindingMsgReliableSession reliableSession
        {
            get
            {
                return this.reliableSessionField;
            }
            set
            {
                this.reliableSessionField = value;
            }
        }

        /// <summary>
        /// Written only when non-null. The constructor leaves it null, so security settings appear
        /// only after a caller assigns them or a document supplies them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("security", typeof(WSHttpBindingMsgSecurity))]
        public WSHttpBindingMsgSecurity security
        {
            get
            {
                return this.securityField;
            }
            set
            {
                this.securityField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool allowCookies
        {
            get
            {
                return this.allowCookiesField;
            }
            set
            {
                this.allowCookiesField = value;
            }
        }

        /// <summary>
        /// XmlIgnore stops this flag from being serialized itself, and its name ties it to
        /// allowCookies, so renaming one without the other breaks the pairing.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool allowCookiesSpecified
        {
            get
            {
                return this.allowCookiesFieldSpecified;
            }
            set
            {
                this.allowCookiesFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool bypassProxyOnLocal
        {
            get
            {
                return this.bypassProxyOnLocalField;
            }
            set
            {
                this.bypassProxyOnLocalField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bypassProxyOnLocalSpecified
        {
            get
            {
                return this.bypassProxyOnLocalFieldSpecified;
            }
            set
            {
                this.bypassProxyOnLocalFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool transactionFlow
        {
            get
            {
                return this.transactionFlowField;
            }
            set
            {
                this.transactionFlowField = value;
            }
        }

        /// <summary>
        /// Stays false after construction, so the copied transactionFlow default is not emitted
        /// unless this is set.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool transactionFlowSpecified
        {
            get
            {
                return this.transactionFlowFieldSpecified;
            }
            set
            {
                this.transactionFlowFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public WSHttpBindingMsgHostNameComparisonMode hostNameComparisonMode
        {
            get
            {
                return this.hostNameComparisonModeField;
            }
            set
            {
                this.hostNameComparisonModeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hostNameComparisonModeSpecified
        {
            get
            {
                return this.hostNameComparisonModeFieldSpecified;
            }
            set
            {
                this.hostNameComparisonModeFieldSpecified = value;
            }
        }

        /// <summary>
        /// Written as a decimal integer attribute. On read, a value outside the long range makes
        /// deserialization throw instead of keeping the default.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long maxBufferPoolSize
        {
            get
            {
                return this.maxBufferPoolSizeField;
            }
            set
            {
                this.maxBufferPoolSizeField = value;
            }
        }

        /// <summary>
        /// Leave this false to keep the default or a caller-set size out of the XML; set it true to
        /// emit the size.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxBufferPoolSizeSpecified
        {
            get
            {
                return this.maxBufferPoolSizeFieldSpecified;
            }
            set
            {
                this.maxBufferPoolSizeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long maxReceivedMessageSize
        {
            get
            {
                return this.maxReceivedMessageSizeField;
            }
            set
            {
                this.maxReceivedMessageSizeField = value;
            }
        }

        /// <summary>
        /// If a caller raises maxReceivedMessageSize without setting this flag, the larger value is
        /// dropped on write.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxReceivedMessageSizeSpecified
        {
            get
            {
                return this.maxReceivedMessageSizeFieldSpecified;
            }
            set
            {
                this.maxReceivedMessageSizeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public WSHttpBindingMsgMessageEncoding messageEncoding
        {
            get
            {
                return this.messageEncodingField;
            }
            set
            {
                this.messageEncodingField = value;
            }
        }

        /// <summary>
        /// messageEncoding is only written with this flag true; otherwise a reader sees no encoding
        /// attribute at all.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool messageEncodingSpecified
        {
            get
            {
                return this.messageEncodingFieldSpecified;
            }
            set
            {
                this.messageEncodingFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string proxyAddress
        {
            get
            {
                return this.proxyAddressField;
            }
            set
            {
                this.proxyAddressField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string textEncoding
        {
            get
            {
                return this.textEncodingField;
            }
            set
            {
                this.textEncodingField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool useDefaultWebProxy
        {
            get
            {
                return this.useDefaultWebProxyField;
            }
            set
            {
                this.useDefaultWebProxyField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useDefaultWebProxySpecified
        {
            get
            {
                return this.useDefaultWebProxyFieldSpecified;
            }
            set
            {
                this.useDefaultWebProxyFieldSpecified = value;
            }
        }

        /// <summary>
        /// Has no Specified flag, so the attribute appears exactly when the name is non-null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        /// <summary>
        /// The four timeouts are passed through as text. A null timeout writes nothing, and a
        /// present one is kept as written without being parsed.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string closeTimeout
        {
            get
            {
                return this.closeTimeoutField;
            }
            set
            {
                this.closeTimeoutField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string openTimeout
        {
            get
            {
                return this.openTimeoutField;
            }
            set
            {
                this.openTimeoutField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string receiveTimeout
        {
            get
            {
                return this.receiveTimeoutField;
            }
            set
            {
                this.receiveTimeoutField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sendTimeout
        {
            get
            {
                return this.sendTimeoutField;
            }
            set
            {
                this.sendTimeoutField = value;
            }
        }

        /// <summary>
        /// The lock attributes are opaque strings here, as in the nested binding-message classes.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lockAttributes
        {
            get
            {
                return this.lockAttributesField;
            }
            set
            {
                this.lockAttributesField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lockAllAttributesExcept
        {
            get
            {
                return this.lockAllAttributesExceptField;
            }
            set
            {
                this.lockAllAttributesExceptField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lockElements
        {
            get
            {
                return this.lockElementsField;
            }
            set
            {
                this.lockElementsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lockAllElementsExcept
        {
            get
            {
                return this.lockAllElementsExceptField;
            }
            set
            {
                this.lockAllElementsExceptField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool lockItem
        {
            get
            {
                return this.lockItemField;
            }
            set
            {
                this.lockItemField = value;
            }
        }

        /// <summary>
        /// Only this flag decides whether lockItem is written. For example, lockItem true with this
        /// flag false still produces no attribute.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lockItemSpecified
        {
            get
            {
                return this.lockItemFieldSpecified;
            }
            set
            {
                this.lockItemFieldSpecified = value;
            }
        }
    }
}
