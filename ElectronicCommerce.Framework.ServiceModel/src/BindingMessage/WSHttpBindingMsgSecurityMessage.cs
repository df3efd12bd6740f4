/*
 * Holds the message-level security settings of a WS HTTP binding for XmlSerializer, storing every
 * setting as an XML attribute. The constructor creates a WSHttpBinding and copies its message
 * client credential type, its security-context flag and its service-credential negotiation flag. A
 * deserialized instance therefore keeps those library defaults for any attribute the XML omits.
 * Each bool or enum attribute has a Specified flag that XmlSerializer checks when writing and sets
 * when reading. algorithmSuite and the lock lists are strings that are left out while null.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ElectronicCommerce.Framework.ServiceModel.WCF.BindingMessage
{
    /// <summary>
    /// WSHttpBindingMsgSecurityMessage 的摘要说明
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class WSHttpBindingMsgSecurityMessage
    {
        private bool establishSecurityContextField;

        private bool establishSecurityContextFieldSpecified;

        /// <summary>
        /// Stored as this project's enum, whose members are declared in the same order as the
        /// library MessageCredentialType so that the numeric cast in the constructor lines up.
        /// </summary>
        private WSHttpBindingMsgSecurityMessageClientCredentialType clientCredentialTypeField;

        private bool clientCredentialTypeFieldSpecified;

        private bool negotiateServiceCredentialField;

        private bool negotiateServiceCredentialFieldSpecified;

        /// <summary>
        /// Free text with no default from the constructor and no validation here; it stays null,
        /// and so is not written, until assigned.
        /// </summary>
        private string algorithmSuiteField;

        private string lockAttributesField;

        private string lockAllAttributesExceptField;

        private string lockElementsField;

        private string lockAllElementsExceptField;

        private bool lockItemField;

        private bool lockItemFieldSpecified;

        /// <summary>
        /// The three values set here leave every Specified flag false, so serializing a fresh
        /// instance writes none of them; a caller who wants them in the output must set the
        /// matching flag.
        /// </summary>
        public WSHttpBindingMsgSecurityMessage()
        {
            System.ServiceModel.WSHttpBinding defBinding = new System.ServiceModel.WSHttpBinding();
            // Casts the library credential type by value: None 0, Windows 1, UserName 2,
            // Certificate 3 and IssuedToken 4 must stay in that order in
            // WSHttpBindingMsgSecurityMessageClientCredentialType, or the default would map to a
            // different member.
            this.clientCredentialType = (WSHttpBindingMsgSecurityMessageClientCredentialType)defBinding.Security.Message.ClientCredentialType;
            // Assigned through the public setters rather than the fields; the setters only store
            // the value, so the effect is the same.
            this.establishSecurityContext = defBinding.Security.Message.EstablishSecurityContext;
            this.negotiateServiceCredential = defBinding.Security.Message.NegotiateServiceCredential;
        }

        /// <remarks/>
        [XmlAttribute]
        public bool establishSecurityContext
        {
            get
            {
                return this.establishSecurityContextField;
            }
            set
            {
                this.establishSecurityContextField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool establishSecurityContextSpecified
        {
            get
            {
                return this.establishSecurityContextFieldSpecified;
            }
            set
            {
                this.establishSecurityContextFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public WSHttpBindingMsgSecurityMessageClientCredentialType clientCredentialType
        {
            get
            {
                return this.clientCredentialTypeField;
            }
            // Any member of the enum can be stored; nothing here checks that it suits the chosen
            // security mode.
            set
            {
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
            // XmlSerializer sets this to true when it reads a clientCredentialType attribute,
            // which lets later code distinguish an explicit value from the constructor default.
            set
            {
                this.clientCredentialTypeFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlAttribute]
        public bool negotiateServiceCredential
        {
            get
            {
                return this.negotiateServiceCredentialField;
            }
            set
            {
                this.negotiateServiceCredentialField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore]
        public bool negotiateServiceCredentialSpecified
        {
            get
            {
                return this.negotiateServiceCredentialFieldSpecified;
            }
            // Unless this is true, a value assigned to negotiateServiceCredential is dropped when
            // the object is written to XML and comes back as the library default when read again.
            set
            {
                this.negotiateServiceCredentialFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlAttribute]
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
        /// 允许或 lockAllAttributesExcept 不允许任何属性进行以下可扩展的配置
        /// “允许”或“不允许”、“*”或名称列表 
        /// </summary>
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

        /// <summary>
        /// 允许或 lockAllAttributesExcept 允许任何属性进行以下可扩展的配置
        /// “允许”或“不允许”、“*”或名称列表 
        /// </summary>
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

        /// <summary>
        /// 允许或 lockAllElementsExcept 不允许任何属性进行以下可扩展的配置
        /// “允许”或“不允许”、“*”或名称列表 
        /// </summary>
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

        /// <summary>
        /// 允许或 lockAllElementsExcept 允许任何属性进行以下可扩展的配置
        /// “允许”或“不允许”、“*”或名称列表 
        /// </summary>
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
