/*
 * Describes transport-level security for a net.tcp binding: the client credential type, the
 * protection level and the lock attributes, all as XML attributes. The constructor takes both enum
 * values from the Transport settings of a new NetTcpBinding and casts each into a local enum by
 * its numeric value. Each enum has a Specified flag that the constructor leaves false, so a
 * freshly built object serializes without either attribute. After a read, a true flag means the
 * value came from the document rather than from the default.
 */
using System.Xml.Serialization;

namespace ElectronicCommerce.Framework.ServiceModel.WCF.BindingMessage
{

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class NetTcpBindingMsgSecurityTransport
    {
        private NetTcpBindingMsgSecurityTransportClientCredentialType clientCredentialTypeField;

        private bool clientCredentialTypeFieldSpecified;

        private NetTcpBindingMsgSecurityTransportProtectionLevel protectionLevelField;

        private bool protectionLevelFieldSpecified;

        private string lockAttributesField;

        private string lockAllAttributesExceptField;

        private string lockElementsField;

        private string lockAllElementsExceptField;

        private bool lockItemField;

        private bool lockItemFieldSpecified;

        public NetTcpBindingMsgSecurityTransport()
        {
            // One throwaway binding supplies both transport defaults read below.
            System.ServiceModel.NetTcpBinding defBinding = new System.ServiceModel.NetTcpBinding();
            // Cast by number, so the local credential-type enum must keep the same member values
            // as the WCF type. Otherwise the default silently becomes a different credential type.
            clientCredentialType = (NetTcpBindingMsgSecurityTransportClientCredentialType)defBinding.Security.Transport.ClientCredentialType;
            // The same numeric cast for the protection level; its local enum must likewise keep
            // the framework's member numbers.
            protectionLevel = (NetTcpBindingMsgSecurityTransportProtectionLevel)defBinding.Security.Transport.ProtectionLevel;
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public NetTcpBindingMsgSecurityTransportClientCredentialType clientCredentialType
        {
            get
            {
                return this.clientCredentialTypeField;
            }
            set
            {
                this.clientCredentialTypeField = value;
            }
        }

        /// <summary>
        /// XmlIgnore keeps this flag out of the output, and its name ties it to
        /// clientCredentialType. Set it to true for the constructor's default to be written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool clientCredentialTypeSpecified
        {
            get
            {
                return this.clientCredentialTypeFieldSpecified;
            }
            set
            {
                this.clientCredentialTypeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public NetTcpBindingMsgSecurityTransportProtectionLevel protectionLevel
        {
            get
            {
                return this.protectionLevelField;
            }
            set
            {
                this.protectionLevelField = value;
            }
        }

        /// <summary>
        /// Set this to true to emit protectionLevel. After deserialization it is true only if that
        /// attribute was present in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool protectionLevelSpecified
        {
            get
            {
                return this.protectionLevelFieldSpecified;
            }
            set
            {
                this.protectionLevelFieldSpecified = value;
            }
        }

        /// <summary>
        /// The lock strings are copied between the XML and the object without any parsing or
        /// validation.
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
        /// lockItem follows the same pairing: with this flag false, lockItem is not written,
        /// whatever its value.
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
