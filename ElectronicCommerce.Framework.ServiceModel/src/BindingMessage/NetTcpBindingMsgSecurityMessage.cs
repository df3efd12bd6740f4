/*
 * Holds the message-level security element under a net.tcp security section: a client credential
 * type, an algorithm suite name and the lock attributes. The constructor reads the default message
 * credential type from a new NetTcpBinding and casts it by number into the local enum.
 * Deserialization runs that constructor, then overwrites only the attributes found in the XML. So
 * when clientCredentialType is missing, the framework default stays in place and
 * clientCredentialTypeSpecified stays false.
 */
using System.Xml.Serialization;

namespace ElectronicCommerce.Framework.ServiceModel.WCF.BindingMessage
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class NetTcpBindingMsgSecurityMessage
    {
        private NetTcpBindingMsgSecurityMessageClientCredentialType clientCredentialTypeField;

        private bool clientCredentialTypeFieldSpecified;

        /// <summary>
        /// Kept as a plain name string. It is not matched against known suites or converted here,
        /// and null leaves the attribute out.
        /// </summary>
        private string algorithmSuiteField;

        private string lockAttributesField;

        private string lockAllAttributesExceptField;

        private string lockElementsField;

        private string lockAllElementsExceptField;

        private bool lockItemField;

        private bool lockItemFieldSpecified;

        public NetTcpBindingMsgSecurityMessage()
        {
            // This binding is created only to read the message credential default and is then
            // discarded.
            System.ServiceModel.NetTcpBinding defBinding = new System.ServiceModel.NetTcpBinding();
            // The cast works by numeric value, so each member of
            // NetTcpBindingMsgSecurityMessageClientCredentialType must carry the same number as
            // the matching WCF MessageCredentialType member.
            clientCredentialType = (NetTcpBindingMsgSecurityMessageClientCredentialType)defBinding.Security.Message.ClientCredentialType;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public NetTcpBindingMsgSecurityMessageClientCredentialType clientCredentialType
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
        /// Must stay public and keep this exact name, because XmlSerializer finds it by the
        /// Specified suffix to decide whether clientCredentialType is written.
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
        public string algorithmSuite
        {
            get
            {
                return this.algorithmSuiteField;
            }
            set
            {
                this.algorithmSuiteField = value;
            }
        }

        /// <summary>
        /// Carried unchanged; none of the lock strings is interpreted by this class.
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
        /// lockItem is never set by the constructor, so it stays false and unwritten until a caller
        /// sets both it and this flag, or until it is read.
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
