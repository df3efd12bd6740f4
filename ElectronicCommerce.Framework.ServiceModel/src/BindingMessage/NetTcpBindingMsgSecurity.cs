/*
 * Holds the security section of a net.tcp binding for XML round trips: a mode attribute plus
 * optional message and transport child elements. The constructor copies the mode of a new
 * NetTcpBinding into the local enum with a numeric cast. Both child elements start null.
 * XmlSerializer skips a null element on write, and on read it creates the child object only when
 * that element is present. modeSpecified decides whether mode is written, and it starts false, so
 * the default mode is not emitted on its own.
 */
using System.Xml.Serialization;

namespace ElectronicCommerce.Framework.ServiceModel.WCF.BindingMessage
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class NetTcpBindingMsgSecurity
    {
        /// <summary>
        /// Null until it is assigned or read from a message element, so callers must check it
        /// before use.
        /// </summary>
        private NetTcpBindingMsgSecurityMessage messageField;

        private NetTcpBindingMsgSecurityTransport transportField;

        private NetTcpBindingMsgSecurityMode modeField;

        private bool modeFieldSpecified;

        private string lockAttributesField;

        private string lockAllAttributesExceptField;

        private string lockElementsField;

        private string lockAllElementsExceptField;

        private bool lockItemField;

        private bool lockItemFieldSpecified;

        public NetTcpBindingMsgSecurity()
        {
            System.ServiceModel.NetTcpBinding defBinding = new System.ServiceModel.NetTcpBinding();
            // An enum-to-enum cast converts by underlying number, not by name. The members of
            // NetTcpBindingMsgSecurityMode must therefore carry the same numbers as the WCF
            // SecurityMode members, or this line silently picks a different mode instead of
            // failing.
            mode = (NetTcpBindingMsgSecurityMode)defBinding.Security.Mode;
        }



        /// <summary>
        /// The explicit name and type make this child appear as a message element. Reading one runs
        /// the NetTcpBindingMsgSecurityMessage constructor, which sets its credential-type default
        /// before the attributes are applied.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("message", typeof(NetTcpBindingMsgSecurityMessage))]
        public NetTcpBindingMsgSecurityMessage message
        {
            get
            {
                return this.messageField;
            }
            set
            {
                this.messageField = value;
            }
        }

        /// <summary>
        /// Works the same way as message: the child is written only when non-null, and reading it
        /// runs the NetTcpBindingMsgSecurityTransport constructor first.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("transport", typeof(NetTcpBindingMsgSecurityTransport))]
        public NetTcpBindingMsgSecurityTransport transport
        {
            get
            {
                return this.transportField;
            }
            set
            {
                this.transportField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public NetTcpBindingMsgSecurityMode mode
        {
            get
            {
                return this.modeField;
            }
            set
            {
                this.modeField = value;
            }
        }

        /// <summary>
        /// XmlIgnore keeps this flag out of the XML. After a read it is true only if the mode
        /// attribute was present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool modeSpecified
        {
            get
            {
                return this.modeFieldSpecified;
            }
            set
            {
                this.modeFieldSpecified = value;
            }
        }

        /// <summary>
        /// The lock attributes are carried unchanged as opaque strings, and a null string writes
        /// nothing.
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
