/*
 * Models the security section of a WS HTTP binding for XmlSerializer: mode and the lock lists are
 * XML attributes, while the message and transport settings are optional child elements. The
 * constructor copies the security mode of a new WSHttpBinding but leaves both child objects null.
 * As a result, no message or transport element is written until a caller assigns one. mode and
 * lockItem are written only when their Specified flags are true.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ElectronicCommerce.Framework.ServiceModel.WCF.BindingMessage
{
    /// <summary>
    /// WSHttpBindingMsgSecurity
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class WSHttpBindingMsgSecurity
    {
        /// <summary>
        /// Null unless assigned, and the getter returns it unchanged, so callers reading message
        /// must check for null.
        /// </summary>
        WSHttpBindingMsgSecurityMessage securityMessageField;

        WSHttpBindingMsgSecurityTransport securityTransportField;

        WSHttpBindingMsgSecurityMode modeField;

        bool modeFieldSpecified;

        string lockAttributesField;

        string lockAllAttributesExceptField;

        string lockElementsField;

        string lockAllElementsExceptField;

        bool lockItemField;

        bool lockItemFieldSpecified;

        public WSHttpBindingMsgSecurity()
        {
            System.ServiceModel.WSHttpBinding defBinding = new System.ServiceModel.WSHttpBinding();
            // Converts the library SecurityMode by its numeric value. WSHttpBindingMsgSecurityMode
            // must therefore keep None, Transport, Message and TransportWithMessageCredential in
            // that order, matching library values 0 to 3; reordering would silently map the
            // default to a different mode.
            this.mode = (WSHttpBindingMsgSecurityMode)defBinding.Security.Mode;
        }

        /// <remarks/>
        [XmlElement("message", typeof(WSHttpBindingMsgSecurityMessage))]
        public WSHttpBindingMsgSecurityMessage message
        {
            get
            {
                return this.securityMessageField;
            }
            set
            {
                this.securityMessageField = value;
            }
        }

        /// <remarks/>
        [XmlElement("transport", typeof(WSHttpBindingMsgSecurityTransport))]
        public WSHttpBindingMsgSecurityTransport transport
        {
            get
            {
                return this.securityTransportField;
            }
            set
            {
                this.securityTransportField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public WSHttpBindingMsgSecurityMode mode
        {
            get
            {
                return this.modeField;
            }
            // Setting mode does not set modeSpecified; both must be set for the attribute to
            // appear in serialized output.
            set
            {
                this.modeField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool modeSpecified
        {
            get
            {
                return this.modeFieldSpecified;
            }
            // XmlSerializer sets this to true when it reads a mode attribute, which distinguishes
            // a configured mode from the constructor default.
            set
            {
                this.modeFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlAttribute]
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

        /// <remarks/>
        [XmlAttribute]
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

        /// <remarks/>
        [XmlAttribute]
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

        /// <remarks/>
        [XmlAttribute]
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

        /// <remarks/>
        [XmlAttribute]
        public bool lockItem
        {
            get
            {
                return this.lockItemField;
            }
            // As with mode, a value assigned here is written only when lockItemSpecified is also
            // true.
            set
            {
                this.lockItemField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore]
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
