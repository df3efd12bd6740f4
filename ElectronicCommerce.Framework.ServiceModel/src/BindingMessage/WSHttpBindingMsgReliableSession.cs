/*
 * Holds the reliable-session settings of a WS HTTP binding in a class that XmlSerializer maps to
 * and from XML attributes. The constructor seeds enabled and ordered from a freshly built
 * WSHttpBinding. XmlSerializer calls that constructor before it applies attributes, so a document
 * that omits either attribute keeps the library default. Each bool attribute has a companion
 * Specified flag that stays false until set; it tells the serializer whether to write the
 * attribute and records whether one was read.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ElectronicCommerce.Framework.ServiceModel.WCF.BindingMessage
{
    /// <summary>
    /// 表示 WSHttpBinding 绑定的可靠会话消息设置 
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true)]
    public class WSHttpBindingMsgReliableSession
    {
        private bool enabledField;

        /// <summary>
        /// Stays false after construction even though the constructor sets enabledField, so
        /// serializing a new instance leaves out the enabled attribute until enabledSpecified is
        /// set to true.
        /// </summary>
        private bool enabledFieldSpecified;

        private bool orderedField;

        private bool orderedFieldSpecified;

        /// <summary>
        /// Kept as raw text and never parsed here; it is null until assigned, and while null no
        /// attribute is written.
        /// </summary>
        private string inactivityTimeoutField;

        private string lockAttributesField;

        private string lockAllAttributesExceptField;

        private string lockElementsField;

        private string lockAllElementsExceptField;

        private bool lockItemField;

        private bool lockItemFieldSpecified;

        /// <summary>
        /// Builds a WSHttpBinding only to read its reliable-session defaults. The Specified flags
        /// are left untouched, so these seeded values count as not given when the object is
        /// serialized.
        /// </summary>
        public WSHttpBindingMsgReliableSession()
        {
            System.ServiceModel.WSHttpBinding defBinding = new System.ServiceModel.WSHttpBinding();
            this.enabledField = defBinding.ReliableSession.Enabled;
            // Goes through the ordered property setter, which stores into orderedField exactly as
            // the line above stores into enabledField directly.
            this.ordered = defBinding.ReliableSession.Ordered;
        }

        /// <summary>
        /// 是否可靠会话
        /// </summary>
        [XmlAttribute]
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

        /// <remarks/>
        [XmlIgnore]
        public bool enabledSpecified
        {
            get
            {
                return this.enabledFieldSpecified;
            }
            // XmlSerializer sets this to true when it reads an enabled attribute, so after
            // deserialization it distinguishes a value from the document from the constructor
            // default.
            set
            {
                this.enabledFieldSpecified = value;
            }
        }

        /// <summary>
        /// 设置是否按顺序接收消息的有序会话的有连接属性。
        /// </summary>
        [XmlAttribute]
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

        /// <remarks/>
        [XmlIgnore]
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

        /// <summary>
        /// 会话在非活动状态下保持的时间
        /// </summary>
        [XmlAttribute]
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
        /// 允许或 lockAllAttributesExcept 不允许任何属性进行以下可扩展的配置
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
            // lockItem gets no default from the constructor and stays false unless set; it is
            // written only when lockItemSpecified is true.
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
