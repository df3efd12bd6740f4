/*
 * Holds the reliableSession settings of a net.tcp binding as XML attributes for XmlSerializer. The
 * constructor copies enabled and ordered from a new NetTcpBinding, so an object made in code
 * starts with the framework defaults. Deserialization also runs that constructor first, then
 * overwrites only the attributes the XML contains. Each bool value has a companion Specified flag:
 * XmlSerializer writes the attribute only when the flag is true, and sets the flag when it reads
 * the attribute. The constructor never sets these flags, so a new instance serializes without
 * enabled, ordered or lockItem until a caller sets the matching flag.
 */
using System.Xml.Serialization;

namespace ElectronicCommerce.Framework.ServiceModel.WCF.BindingMessage
{
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class NetTcpBindingMsgReliableSession
    {

        private bool enabledField;

        /// <summary>
        /// Starts false even though the constructor gives enabledField a value, so that default
        /// stays out of the XML until this flag is set.
        /// </summary>
        private bool enabledFieldSpecified;

        private bool orderedField;

        private bool orderedFieldSpecified;

        /// <summary>
        /// Kept as text, not as a TimeSpan, and nothing in this class parses it. It starts null,
        /// and a null string produces no attribute.
        /// </summary>
        private string inactivityTimeoutField;

        /// <summary>
        /// The four lock strings pass between the XML and this object unchanged; nothing here
        /// parses or checks them.
        /// </summary>
        private string lockAttributesField;

        private string lockAllAttributesExceptField;

        private string lockElementsField;

        private string lockAllElementsExceptField;

        private bool lockItemField;

        private bool lockItemFieldSpecified;

        public NetTcpBindingMsgReliableSession()
        {
            // This binding is built only so its reliable-session defaults can be read; it is not
            // kept after the constructor ends.
            System.ServiceModel.NetTcpBinding defBinding = new System.ServiceModel.NetTcpBinding();
            enabledField = defBinding.ReliableSession.Enabled;
            ordered = defBinding.ReliableSession.Ordered;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool enabled
        {
            get
            {
                return this.enabledField;
            }
            set
            {
                this.enabledField = value;
            }
        }

        /// <summary>
        /// XmlIgnore keeps this flag from being written as an attribute itself. XmlSerializer finds
        /// it only through the name enabled plus the Specified suffix, so renaming either property
        /// breaks the pairing.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enabledSpecified
        {
            get
            {
                return this.enabledFieldSpecified;
            }
            set
            {
                this.enabledFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ordered
        {
            get
            {
                return this.orderedField;
            }
            set
            {
                this.orderedField = value;
            }
        }

        /// <summary>
        /// Left false by the constructor. If a caller changes ordered but leaves this false, the
        /// new value is silently left out on write.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool orderedSpecified
        {
            get
            {
                return this.orderedFieldSpecified;
            }
            set
            {
                this.orderedFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string inactivityTimeout
        {
            get
            {
                return this.inactivityTimeoutField;
            }
            set
            {
                this.inactivityTimeoutField = value;
            }
        }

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
