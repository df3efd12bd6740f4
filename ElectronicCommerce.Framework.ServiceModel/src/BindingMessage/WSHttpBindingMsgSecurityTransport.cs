/*
 * Holds the transport-level security settings that appear as the transport child element of
 * WSHttpBindingMsgSecurity, mapped to XML attributes for XmlSerializer. The constructor seeds both
 * credential types from a freshly built WSHttpBinding. Each value-type attribute has a Specified
 * flag that XmlSerializer checks before writing and sets when it reads the attribute. String
 * attributes are written only when not null. The class only stores values and has no behaviour of
 * its own.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ElectronicCommerce.Framework.ServiceModel.WCF.BindingMessage
{
    /// <summary>
    /// WSHttpBindingMsgSecurityTransport
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class WSHttpBindingMsgSecurityTransport
    {
        /// <summary>
        /// Starts at the platform default from the constructor; assigning the property does not set
        /// clientCredentialTypeSpecified, so to have the value written a caller must set both.
        /// </summary>
        WSHttpBindingMsgSecurityTransportClientCredentialType clientCredentialTypeField;

        /// <summary>
        /// Stays false after construction, so the default credential type is not serialized unless
        /// a caller turns this flag on.
        /// </summary>
        bool clientCredentialTypeFieldSpecified;

        /// <summary>
        /// Follows the same pattern as the client credential type: a platform default from the
        /// constructor, serialized only when its flag is true.
        /// </summary>
        WSHttpBindingMsgSecurityTransportProxyCredentialType proxyCredentialTypeField;

        /// <summary>
        /// Presence flag for proxyCredentialType; it is false after construction and is set to true
        /// by XmlSerializer only when the attribute is present in the input.
        /// </summary>
        bool proxyCredentialTypeFieldSpecified;

        /// <summary>
        /// Null leaves the realm attribute out; the text is passed along without any check.
        /// </summary>
        string realmField;

        /// <summary>
        /// The four lock strings are stored and written exactly as given, and null leaves each
        /// attribute out; nothing in this class interprets them.
        /// </summary>
        string lockAttributesField;

        string lockAllAttributesExceptField;

        string lockElementsField;

        string lockAllElementsExceptField;

        /// <summary>
        /// Written only when lockItemSpecified is true; when the attribute is absent on read, this
        /// stays false.
        /// </summary>
        bool lockItemField;

        bool lockItemFieldSpecified;

        /// <summary>
        /// XmlSerializer also calls this constructor before it applies the attributes it reads, so
        /// the platform defaults remain in place only for attributes missing from the XML.
        /// </summary>
        public WSHttpBindingMsgSecurityTransport()
        {
            // The transport credential defaults are read from a new WSHttpBinding, so callers get
            // platform defaults without stating them.
            System.ServiceModel.WSHttpBinding defBinding = new System.ServiceModel.WSHttpBinding();
            // The cast is by number, so WSHttpBindingMsgSecurityTransportClientCredentialType must
            // keep the same member order as the platform's HttpClientCredentialType.
            this.clientCredentialType = (WSHttpBindingMsgSecurityTransportClientCredentialType)defBinding.Security.Transport.ClientCredentialType;
            // In the same way, WSHttpBindingMsgSecurityTransportProxyCredentialType must stay
            // aligned by value with the platform's HttpProxyCredentialType.
            this.proxyCredentialType = (WSHttpBindingMsgSecurityTransportProxyCredentialType)defBinding.Security.Transport.ProxyCredentialType;
        }

        /// <remarks/>
        [XmlAttribute]
        public WSHttpBindingMsgSecurityTransportClientCredentialType clientCredentialType
        {
            get
            {
                return this.clientCredentialTypeField;
            }
            set
            {
                // Stores the value without any check, so a number with no named member is kept
                // unchanged.
                this.clientCredentialTypeField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore]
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

        /// <remarks/>
        [XmlAttribute]
        public WSHttpBindingMsgSecurityTransportProxyCredentialType proxyCredentialType
        {
            get
            {
                return this.proxyCredentialTypeField;
            }
            set
            {
                this.proxyCredentialTypeField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool proxyCredentialTypeSpecified
        {
            get
            {
                return this.proxyCredentialTypeFieldSpecified;
            }
            set
            {
                // Setting this to true while the value still holds the constructor default causes
                // that default to be written out explicitly.
                this.proxyCredentialTypeFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public string realm
        {
            get
            {
                return this.realmField;
            }
            set
            {
                this.realmField = value;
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
            set
            {
                // Changing lockItem does not touch lockItemSpecified; both have to be set for the
                // value to appear in the output.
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
