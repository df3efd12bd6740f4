/*
 * Holds an XML-serializable model of an MSMQ binding's settings, shaped as a `binding` element
 * with attribute-valued settings and nested `readerQuotas` and `security` children (`security` in
 * turn holds `message` and `transport`). Each constructor seeds its value-typed settings from a
 * newly created WCF object (NetMsmqBinding, XmlDictionaryReaderQuotas or MsmqTransportSecurity),
 * so a fresh instance starts from the framework's own defaults. Every value-typed attribute has a
 * matching `...Specified` flag. XmlSerializer writes that attribute only when the flag is true,
 * and sets the flag to true when it reads the attribute. Callers therefore set both the value and
 * its flag to emit a setting, and on reading they test the flag to tell a supplied value from a
 * constructor default.
 */
using System;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace ElectronicCommerce.Framework.ServiceModel.WCF.BindingMessage
{
    /// <summary>
    /// Root type of the model. XmlRoot makes the serialized element `binding` when an instance is
    /// the document root. Child objects are not created here, so `readerQuotas` and `security` stay
    /// null, and produce no child element, until a caller assigns them.
    /// </summary>
    [XmlRoot("binding")]
    [Serializable]
    public class NetMsmqBindingMsg
    {
        #region Fields

        /// <summary>
        /// Null by default; the constructor does not create a NetMsmqBindingMsgReaderQuotas, so
        /// quota defaults only exist once a caller assigns one.
        /// </summary>
        private NetMsmqBindingMsgReaderQuotas readerQuotasField;

        private NetMsmqBindingMsgSecurity securityField;

        private NetMsmqBindingMsgQueueTransferProtocol queueTransferProtocolField;

        /// <summary>
        /// Starts false and the constructor never sets it, so the seeded queueTransferProtocol
        /// default stays in memory but is left out of the XML until this flag becomes true.
        /// </summary>
        private bool queueTransferProtocolFieldSpecified;

        private long maxBufferPoolSizeField;

        private bool maxBufferPoolSizeFieldSpecified;

        private bool useActiveDirectoryField;

        private bool useActiveDirectoryFieldSpecified;

        /// <summary>
        /// String settings have no Specified partner. XmlSerializer leaves a null string attribute
        /// out, so null means "not set" for this and the other string fields.
        /// </summary>
        private string customDeadLetterQueueField;

        private NetMsmqBindingMsgDeadLetterQueue deadLetterQueueField;

        private bool deadLetterQueueFieldSpecified;

        private bool durableField;

        private bool durableFieldSpecified;

        private bool exactlyOnceField;

        private bool exactlyOnceFieldSpecified;

        private long maxReceivedMessageSizeField;

        private bool maxReceivedMessageSizeFieldSpecified;

        private int maxRetryCyclesField;

        private bool maxRetryCyclesFieldSpecified;

        private NetMsmqBindingMsgReceiveErrorHandling receiveErrorHandlingField;

        private bool receiveErrorHandlingFieldSpecified;

        private int receiveRetryCountField;

        private bool receiveRetryCountFieldSpecified;

        /// <summary>
        /// Not seeded by the constructor, so it stays null and is omitted unless assigned. The text
        /// is carried as is, with no time-span parsing in this type.
        /// </summary>
        private string retryCycleDelayField;

        private string timeToLiveField;

        private bool useSourceJournalField;

        private bool useSourceJournalFieldSpecified;

        private bool useMsmqTracingField;

        private bool useMsmqTracingFieldSpecified;

        /// <summary>
        /// The only string field the constructor seeds; see the constructor for where its value
        /// comes from.
        /// </summary>
        private string nameField;

        /// <summary>
        /// This and the next three timeouts are plain strings with no default, so whatever text a
        /// caller or an input document supplies passes through without format checks.
        /// </summary>
        private string closeTimeoutField;

        private string openTimeoutField;

        private string receiveTimeoutField;

        private string sendTimeoutField;

        /// <summary>
        /// The four lock strings and lockItem repeat on every type in this model and are carried
        /// without interpretation. Only lockItem, being a bool, has a Specified flag.
        /// </summary>
        private string lockAttributesField;

        private string lockAllAttributesExceptField;

        private string lockElementsField;

        private string lockAllElementsExceptField;

        private bool lockItemField;

        private bool lockItemFieldSpecified;

        #endregion

        #region .ctor

        /// <summary>
        /// Copies defaults from a new NetMsmqBinding into the backing fields, but sets no Specified
        /// flag. A new instance therefore serializes to a bare `binding` element, plus `name` when
        /// that copied value is non-null, until flags are turned on.
        /// </summary>
        public NetMsmqBindingMsg()
        {
            // Used only as a source of default values and not kept; nothing in this class stays
            // linked to a live binding.
            NetMsmqBinding netMsmqBinding = new NetMsmqBinding();

            // An enum-to-enum cast maps by underlying number, not by name. The local enum's
            // members must therefore share numeric values with the WCF enum's members. A value
            // with no named member makes XmlSerializer throw when the attribute is written.
            this.queueTransferProtocolField =
                (NetMsmqBindingMsgQueueTransferProtocol)netMsmqBinding.QueueTransferProtocol;

            this.maxBufferPoolSizeField = netMsmqBinding.MaxBufferPoolSize;

            this.useActiveDirectoryField = netMsmqBinding.UseActiveDirectory;

            // Same numeric-cast rule as queueTransferProtocol: the local dead-letter enum must
            // line up in value with the WCF one.
            this.deadLetterQueueField = (NetMsmqBindingMsgDeadLetterQueue)netMsmqBinding.DeadLetterQueue;

            this.durableField = netMsmqBinding.Durable;

            this.exactlyOnceField = netMsmqBinding.ExactlyOnce;

            this.maxReceivedMessageSizeField = netMsmqBinding.MaxReceivedMessageSize;

            // Copied as is. No range check is applied here or in the setter, so any int a caller
            // or document supplies is kept.
            this.maxRetryCyclesField = netMsmqBinding.MaxRetryCycles;

            // Another by-number enum cast; the same matching-values rule applies to the local
            // receive-error-handling enum.
            this.receiveErrorHandlingField =
                (NetMsmqBindingMsgReceiveErrorHandling)netMsmqBinding.ReceiveErrorHandling;

            this.receiveRetryCountField = netMsmqBinding.ReceiveRetryCount;

            this.useSourceJournalField = netMsmqBinding.UseSourceJournal;

            this.useMsmqTracingField = netMsmqBinding.UseMsmqTracing;

            // Unlike the value-typed defaults, this one is written without any flag, because
            // string attributes are emitted whenever they are non-null.
            this.nameField = netMsmqBinding.Name;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Mapped to a `readerQuotas` child element. When the property is null, no element is
        /// written, and when reading, a missing element leaves it null instead of creating
        /// defaults.
        /// </summary>
        [XmlElement("readerQuotas", typeof(NetMsmqBindingMsgReaderQuotas))]
        public NetMsmqBindingMsgReaderQuotas readerQuotas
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

        /// <summary>
        /// Mapped to a `security` child element. It stays null unless assigned or read, and the
        /// nested NetMsmqBindingMsgSecurity seeds only its own mode when constructed.
        /// </summary>
        [XmlElement("security", typeof(NetMsmqBindingMsgSecurity))]
        public NetMsmqBindingMsgSecurity security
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

        /// <summary>
        /// Written as an attribute by the local enum's member name (or its XmlEnum name if one is
        /// declared), and only when queueTransferProtocolSpecified is true.
        /// </summary>
        [XmlAttribute]
        public NetMsmqBindingMsgQueueTransferProtocol queueTransferProtocol
        {
            get
            {
                return this.queueTransferProtocolField;
            }
            set
            {
                this.queueTransferProtocolField = value;
            }
        }

        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML; XmlSerializer pairs it with
        /// queueTransferProtocol by the `Specified` name suffix. For example, reading `&lt;binding
        /// queueTransferProtocol="..."/&gt;` sets this to true, and a document without the
        /// attribute leaves it false.
        /// </summary>
        [XmlIgnore]
        public bool queueTransferProtocolSpecified
        {
            get
            {
                return this.queueTransferProtocolFieldSpecified;
            }
            set
            {
                this.queueTransferProtocolFieldSpecified = value;
            }
        }

        /// <summary>
        /// A long attribute. The constructor default is not emitted unless
        /// maxBufferPoolSizeSpecified is set, so on reading, check the flag before treating this
        /// value as supplied.
        /// </summary>
        [XmlAttribute]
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

        [XmlIgnore]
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

        /// <summary>
        /// Same pattern as the other bools. Setting only useActiveDirectory = true without
        /// useActiveDirectorySpecified = true writes nothing.
        /// </summary>
        [XmlAttribute]
        public bool useActiveDirectory
        {
            get
            {
                return this.useActiveDirectoryField;
            }
            set
            {
                this.useActiveDirectoryField = value;
            }
        }

        [XmlIgnore]
        public bool useActiveDirectorySpecified
        {
            get
            {
                return this.useActiveDirectoryFieldSpecified;
            }
            set
            {
                this.useActiveDirectoryFieldSpecified = value;
            }
        }

        /// <summary>
        /// A free-form string with no Specified flag. It is independent of the deadLetterQueue
        /// enum, and this type does not check that the two agree.
        /// </summary>
        [XmlAttribute]
        public string customDeadLetterQueue
        {
            get
            {
                return this.customDeadLetterQueueField;
            }
            set
            {
                this.customDeadLetterQueueField = value;
            }
        }

        /// <summary>
        /// An enum attribute seeded from the binding default by a numeric cast; written only while
        /// deadLetterQueueSpecified is true.
        /// </summary>
        [XmlAttribute]
        public NetMsmqBindingMsgDeadLetterQueue deadLetterQueue
        {
            get
            {
                return this.deadLetterQueueField;
            }
            set
            {
                this.deadLetterQueueField = value;
            }
        }

        [XmlIgnore]
        public bool deadLetterQueueSpecified
        {
            get
            {
                return this.deadLetterQueueFieldSpecified;
            }
            set
            {
                this.deadLetterQueueFieldSpecified = value;
            }
        }

        /// <summary>
        /// Example: after `new NetMsmqBindingMsg()`, setting durable = false alone leaves the
        /// attribute out. Also setting durableSpecified = true emits `durable="false"`.
        /// </summary>
        [XmlAttribute]
        public bool durable
        {
            get
            {
                return this.durableField;
            }
            set
            {
                this.durableField = value;
            }
        }

        [XmlIgnore]
        public bool durableSpecified
        {
            get
            {
                return this.durableFieldSpecified;
            }
            set
            {
                this.durableFieldSpecified = value;
            }
        }

        /// <summary>
        /// Seeded from the binding default but, like durable, written only once
        /// exactlyOnceSpecified is true.
        /// </summary>
        [XmlAttribute]
        public bool exactlyOnce
        {
            get
            {
                return this.exactlyOnceField;
            }
            set
            {
                this.exactlyOnceField = value;
            }
        }

        [XmlIgnore]
        public bool exactlyOnceSpecified
        {
            get
            {
                return this.exactlyOnceFieldSpecified;
            }
            set
            {
                this.exactlyOnceFieldSpecified = value;
            }
        }

        /// <summary>
        /// A long attribute; on reading, a missing attribute leaves the constructor default here
        /// with maxReceivedMessageSizeSpecified false.
        /// </summary>
        [XmlAttribute]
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

        [XmlIgnore]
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

        /// <summary>
        /// An int with no range check here; zero or negative values pass through to the XML
        /// unchanged.
        /// </summary>
        [XmlAttribute]
        public int maxRetryCycles
        {
            get
            {
                return this.maxRetryCyclesField;
            }
            set
            {
                this.maxRetryCyclesField = value;
            }
        }

        [XmlIgnore]
        public bool maxRetryCyclesSpecified
        {
            get
            {
                return this.maxRetryCyclesFieldSpecified;
            }
            set
            {
                this.maxRetryCyclesFieldSpecified = value;
            }
        }

        /// <summary>
        /// A numeric-cast enum attribute; written only while receiveErrorHandlingSpecified is true.
        /// </summary>
        [XmlAttribute]
        public NetMsmqBindingMsgReceiveErrorHandling receiveErrorHandling
        {
            get
            {
                return this.receiveErrorHandlingField;
            }
            set
            {
                this.receiveErrorHandlingField = value;
            }
        }

        [XmlIgnore]
        public bool receiveErrorHandlingSpecified
        {
            get
            {
                return this.receiveErrorHandlingFieldSpecified;
            }
            set
            {
                this.receiveErrorHandlingFieldSpecified = value;
            }
        }

        /// <summary>
        /// Same emit-only-when-flagged rule as maxRetryCycles, and also without range checking.
        /// </summary>
        [XmlAttribute]
        public int receiveRetryCount
        {
            get
            {
                return this.receiveRetryCountField;
            }
            set
            {
                this.receiveRetryCountField = value;
            }
        }

        [XmlIgnore]
        public bool receiveRetryCountSpecified
        {
            get
            {
                return this.receiveRetryCountFieldSpecified;
            }
            set
            {
                this.receiveRetryCountFieldSpecified = value;
            }
        }

        /// <summary>
        /// A raw string, null by default. Unlike the numeric retry settings, no Specified flag is
        /// needed, because null already means absent.
        /// </summary>
        [XmlAttribute]
        public string retryCycleDelay
        {
            get
            {
                return this.retryCycleDelayField;
            }
            set
            {
                this.retryCycleDelayField = value;
            }
        }

        /// <summary>
        /// A raw string like retryCycleDelay; null by default and then not written.
        /// </summary>
        [XmlAttribute]
        public string timeToLive
        {
            get
            {
                return this.timeToLiveField;
            }
            set
            {
                this.timeToLiveField = value;
            }
        }

        /// <summary>
        /// Seeded from the binding default and written only with useSourceJournalSpecified true.
        /// </summary>
        [XmlAttribute]
        public bool useSourceJournal
        {
            get
            {
                return this.useSourceJournalField;
            }
            set
            {
                this.useSourceJournalField = value;
            }
        }

        [XmlIgnore]
        public bool useSourceJournalSpecified
        {
            get
            {
                return this.useSourceJournalFieldSpecified;
            }
            set
            {
                this.useSourceJournalFieldSpecified = value;
            }
        }

        /// <summary>
        /// Seeded from the binding default and written only with useMsmqTracingSpecified true.
        /// </summary>
        [XmlAttribute]
        public bool useMsmqTracing
        {
            get
            {
                return this.useMsmqTracingField;
            }
            set
            {
                this.useMsmqTracingField = value;
            }
        }

        [XmlIgnore]
        public bool useMsmqTracingSpecified
        {
            get
            {
                return this.useMsmqTracingFieldSpecified;
            }
            set
            {
                this.useMsmqTracingFieldSpecified = value;
            }
        }

        /// <summary>
        /// Has no Specified flag, so a non-null value, including the one the constructor copies in,
        /// is always written. Setting it to null removes the attribute.
        /// </summary>
        [XmlAttribute]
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
        /// Null by default and emitted only when assigned; the text is stored without validation,
        /// the same as openTimeout, receiveTimeout and sendTimeout.
        /// </summary>
        [XmlAttribute]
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

        [XmlAttribute]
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

        [XmlAttribute]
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

        [XmlAttribute]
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
        /// A pass-through string, as on every type in this model; null leaves it out.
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

        /// <summary>
        /// The one bool among the lock settings, so it needs lockItemSpecified. Its default is
        /// false and is not seeded from any WCF object.
        /// </summary>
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

        /// <summary>
        /// Flag for lockItem: true emits the attribute even when lockItem is false, and it is set
        /// to true when a document carries lockItem.
        /// </summary>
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
        #endregion
    }

    /// <summary>
    /// Content of the `readerQuotas` child. AnonymousType makes its XML type anonymous, nested
    /// under the element instead of named in a schema. Its five int limits follow the same
    /// value-plus-Specified pattern as the root type.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class NetMsmqBindingMsgReaderQuotas
    {
        #region Fields

        private int maxDepthField;

        private bool maxDepthFieldSpecified;

        private int maxStringContentLengthField;

        private bool maxStringContentLengthFieldSpecified;

        private int maxArrayLengthField;

        private bool maxArrayLengthFieldSpecified;

        private int maxBytesPerReadField;

        private bool maxBytesPerReadFieldSpecified;

        private int maxNameTableCharCountField;

        private bool maxNameTableCharCountFieldSpecified;

        private string lockAttributesField;

        private string lockAllAttributesExceptField;

        private string lockElementsField;

        private string lockAllElementsExceptField;

        private bool lockItemField;

        private bool lockItemFieldSpecified;

        #endregion

        #region .ctor

        /// <summary>
        /// Seeds the five limits from a new XmlDictionaryReaderQuotas and leaves every Specified
        /// flag false, so an assigned but untouched instance serializes as an empty `readerQuotas`
        /// element.
        /// </summary>
        public NetMsmqBindingMsgReaderQuotas()
        {
            // A standalone default quotas object, not the quotas of any binding. Its values are
            // copied once, and later changes to either side do not affect the other.
            XmlDictionaryReaderQuotas xmlDictionaryReaderQuotas = new XmlDictionaryReaderQuotas();
            this.maxDepthField = xmlDictionaryReaderQuotas.MaxDepth;
            this.maxStringContentLengthField = xmlDictionaryReaderQuotas.MaxStringContentLength;
            this.maxArrayLengthField = xmlDictionaryReaderQuotas.MaxArrayLength;
            this.maxBytesPerReadField = xmlDictionaryReaderQuotas.MaxBytesPerRead;
            this.maxNameTableCharCountField = xmlDictionaryReaderQuotas.MaxNameTableCharCount;
        }


        #endregion

        #region Public Properties

        /// <summary>
        /// Like the other four limits, this is an int with no range check, emitted only while
        /// maxDepthSpecified is true.
        /// </summary>
        [XmlAttribute]
        public int maxDepth
        {
            get
            {
                return this.maxDepthField;
            }
            set
            {
                this.maxDepthField = value;
            }
        }

        /// <summary>
        /// On reading, this goes true only when the document carries maxDepth; otherwise maxDepth
        /// keeps the XmlDictionaryReaderQuotas default.
        /// </summary>
        [XmlIgnore]
        public bool maxDepthSpecified
        {
            get
            {
                return this.maxDepthFieldSpecified;
            }
            set
            {
                this.maxDepthFieldSpecified = value;
            }
        }

        [XmlAttribute]
        public int maxStringContentLength
        {
            get
            {
                return this.maxStringContentLengthField;
            }
            set
            {
                this.maxStringContentLengthField = value;
            }
        }

        [XmlIgnore]
        public bool maxStringContentLengthSpecified
        {
            get
            {
                return this.maxStringContentLengthFieldSpecified;
            }
            set
            {
                this.maxStringContentLengthFieldSpecified = value;
            }
        }

        [XmlAttribute]
        public int maxArrayLength
        {
            get
            {
                return this.maxArrayLengthField;
            }
            set
            {
                this.maxArrayLengthField = value;
            }
        }

        [XmlIgnore]
        public bool maxArrayLengthSpecified
        {
            get
            {
                return this.maxArrayLengthFieldSpecified;
            }
            set
            {
                this.maxArrayLengthFieldSpecified = value;
            }
        }

        [XmlAttribute]
        public int maxBytesPerRead
        {
            get
            {
                return this.maxBytesPerReadField;
            }
            set
            {
                this.maxBytesPerReadField = value;
            }
        }

        [XmlIgnore]
        public bool maxBytesPerReadSpecified
        {
            get
            {
                return this.maxBytesPerReadFieldSpecified;
            }
            set
            {
                this.maxBytesPerReadFieldSpecified = value;
            }
        }

        /// <summary>
        /// The last of the five quota limits, following the same flag rule as maxDepth.
        /// </summary>
        [XmlAttribute]
        public int maxNameTableCharCount
        {
            get
            {
                return this.maxNameTableCharCountField;
            }
            set
            {
                this.maxNameTableCharCountField = value;
            }
        }

        [XmlIgnore]
        public bool maxNameTableCharCountSpecified
        {
            get
            {
                return this.maxNameTableCharCountFieldSpecified;
            }
            set
            {
                this.maxNameTableCharCountFieldSpecified = value;
            }
        }

        /// <summary>
        /// The lock strings repeat here for the quotas element and are independent of the root
        /// type's lock strings.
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

        #endregion
    }

    /// <summary>
    /// Content of the `security` child. It holds the `message` and `transport` sub-elements, both
    /// null until assigned, plus a mode attribute seeded from a default binding.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class NetMsmqBindingMsgSecurity
    {
        #region Fields

        private NetMsmqBindingMsgSecurityMessage messageField;

        private NetMsmqBindingMsgSecurityTransport transportField;

        private NetMsmqBindingMsgSecurityMode modeField;

        private bool modeFieldSpecified;

        private string lockAttributesField;

        private string lockAllAttributesExceptField;

        private string lockElementsField;

        private string lockAllElementsExceptField;

        private bool lockItemField;

        private bool lockItemFieldSpecified;

        #endregion

        #region .ctor

        /// <summary>
        /// Seeds only mode. It does not create message or transport, so those elements appear only
        /// when a caller assigns them or a document supplies them.
        /// </summary>
        public NetMsmqBindingMsgSecurity()
        {
            // A second default binding, separate from the one the root constructor uses; only its
            // Security.Mode is read.
            NetMsmqBinding netMsmqBinding = new NetMsmqBinding();
            // A by-number cast from the WCF security mode enum; the local enum's values must match
            // for the mode to carry over correctly.
            this.modeField = (NetMsmqBindingMsgSecurityMode)netMsmqBinding.Security.Mode;
        }


        #endregion

        #region Public Properties

        /// <summary>
        /// Mapped to a `message` child element; null by default and then not written.
        /// </summary>
        [XmlElement("message", typeof(NetMsmqBindingMsgSecurityMessage))]
        public NetMsmqBindingMsgSecurityMessage message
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
        /// Mapped to a `transport` child element; null by default and then not written.
        /// </summary>
        [XmlElement("transport", typeof(NetMsmqBindingMsgSecurityTransport))]
        public NetMsmqBindingMsgSecurityTransport transport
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

        /// <summary>
        /// Written only while modeSpecified is true, even though the constructor has already set a
        /// default here.
        /// </summary>
        [XmlAttribute]
        public NetMsmqBindingMsgSecurityMode mode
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

        [XmlIgnore]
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

        #endregion
    }

    /// <summary>
    /// Content of the `message` child of `security`: an enum credential type with a Specified flag,
    /// an algorithmSuite string, and the lock strings.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class NetMsmqBindingMsgSecurityMessage
    {
        #region Fields

        private NetMsmqBindingMsgSecurityMessageClientCredentialType clientCredentialTypeField;

        private bool clientCredentialTypeFieldSpecified;

        private string algorithmSuiteField;

        private string lockAttributesField;

        private string lockAllAttributesExceptField;

        private string lockElementsField;

        private string lockAllElementsExceptField;

        private bool lockItemField;

        private bool lockItemFieldSpecified;

        #endregion

        #region .ctor

        /// <summary>
        /// Seeds clientCredentialType from a new NetMsmqBinding's Security.Message settings;
        /// clientCredentialTypeSpecified stays false.
        /// </summary>
        public NetMsmqBindingMsgSecurityMessage()
        {
            NetMsmqBinding netMsmqBinding = new NetMsmqBinding();
            // A numeric enum cast, like the others, so the local credential-type enum must share
            // values with the WCF one.
            this.clientCredentialTypeField =
                (NetMsmqBindingMsgSecurityMessageClientCredentialType)netMsmqBinding.Security.Message.ClientCredentialType;
        }


        #endregion

        #region Public Properties

        [XmlAttribute]
        public NetMsmqBindingMsgSecurityMessageClientCredentialType clientCredentialType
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

        /// <summary>
        /// A raw string with no default and no check against any set of known names; null leaves it
        /// out.
        /// </summary>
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

        #endregion
    }

    /// <summary>
    /// Content of the `transport` child of `security`: four enum settings, each with a Specified
    /// flag, seeded from a default MsmqTransportSecurity.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class NetMsmqBindingMsgSecurityTransport
    {
        #region Fields

        private NetMsmqBindingMsgSecurityTransportMsmqAuthenticationMode msmqAuthenticationModeField;

        private bool msmqAuthenticationModeFieldSpecified;

        private NetMsmqBindingMsgSecurityTransportMsmqEncryptionAlgorithm msmqEncryptionAlgorithmField;

        private bool msmqEncryptionAlgorithmFieldSpecified;

        private NetMsmqBindingMsgSecurityTransportMsmqProtectionLevel msmqProtectionLevelField;

        private bool msmqProtectionLevelFieldSpecified;

        private NetMsmqBindingMsgSecurityTransportMsmqSecureHashAlgorithm msmqSecureHashAlgorithmField;

        private bool msmqSecureHashAlgorithmFieldSpecified;

        private string lockAttributesField;

        private string lockAllAttributesExceptField;

        private string lockElementsField;

        private string lockAllElementsExceptField;

        private bool lockItemField;

        private bool lockItemFieldSpecified;

        #endregion

        #region .ctor

        /// <summary>
        /// Reads all four defaults from one new MsmqTransportSecurity and casts each by number into
        /// its local enum; all four flags stay false.
        /// </summary>
        public NetMsmqBindingMsgSecurityTransport()
        {
            // Created directly instead of through a binding's Security.Transport. These are the
            // transport-security type's own defaults, and nothing here keeps a reference to the
            // object.
            MsmqTransportSecurity msmqTransportSecurity = new MsmqTransportSecurity();
            this.msmqAuthenticationModeField = (NetMsmqBindingMsgSecurityTransportMsmqAuthenticationMode)msmqTransportSecurity.MsmqAuthenticationMode;
            this.msmqEncryptionAlgorithmField = (NetMsmqBindingMsgSecurityTransportMsmqEncryptionAlgorithm)msmqTransportSecurity.MsmqEncryptionAlgorithm;
            this.msmqProtectionLevelField = (NetMsmqBindingMsgSecurityTransportMsmqProtectionLevel)msmqTransportSecurity.MsmqProtectionLevel;
            this.msmqSecureHashAlgorithmField = (NetMsmqBindingMsgSecurityTransportMsmqSecureHashAlgorithm)msmqTransportSecurity.MsmqSecureHashAlgorithm;
        }


        #endregion

        #region Public Properties

        /// <summary>
        /// Written only while msmqAuthenticationModeSpecified is true; the other three transport
        /// enums follow the same rule.
        /// </summary>
        [XmlAttribute]
        public NetMsmqBindingMsgSecurityTransportMsmqAuthenticationMode msmqAuthenticationMode
        {
            get
            {
                return this.msmqAuthenticationModeField;
            }
            set
            {
                this.msmqAuthenticationModeField = value;
            }
        }

        [XmlIgnore]
        public bool msmqAuthenticationModeSpecified
        {
            get
            {
                return this.msmqAuthenticationModeFieldSpecified;
            }
            set
            {
                this.msmqAuthenticationModeFieldSpecified = value;
            }
        }

        [XmlAttribute]
        public NetMsmqBindingMsgSecurityTransportMsmqEncryptionAlgorithm msmqEncryptionAlgorithm
        {
            get
            {
                return this.msmqEncryptionAlgorithmField;
            }
            set
            {
                this.msmqEncryptionAlgorithmField = value;
            }
        }

        [XmlIgnore]
        public bool msmqEncryptionAlgorithmSpecified
        {
            get
            {
                return this.msmqEncryptionAlgorithmFieldSpecified;
            }
            set
            {
                this.msmqEncryptionAlgorithmFieldSpecified = value;
            }
        }

        [XmlAttribute]
        public NetMsmqBindingMsgSecurityTransportMsmqProtectionLevel msmqProtectionLevel
        {
            get
            {
                return this.msmqProtectionLevelField;
            }
            set
            {
                this.msmqProtectionLevelField = value;
            }
        }

        [XmlIgnore]
        public bool msmqProtectionLevelSpecified
        {
            get
            {
                return this.msmqProtectionLevelFieldSpecified;
            }
            set
            {
                this.msmqProtectionLevelFieldSpecified = value;
            }
        }

        /// <summary>
        /// The last transport enum. As with the others, a cast value with no named member in the
        /// local enum would make XmlSerializer throw when writing it.
        /// </summary>
        [XmlAttribute]
        public NetMsmqBindingMsgSecurityTransportMsmqSecureHashAlgorithm msmqSecureHashAlgorithm
        {
            get
            {
                return this.msmqSecureHashAlgorithmField;
            }
            set
            {
                this.msmqSecureHashAlgorithmField = value;
            }
        }

        [XmlIgnore]
        public bool msmqSecureHashAlgorithmSpecified
        {
            get
            {
                return this.msmqSecureHashAlgorithmFieldSpecified;
            }
            set
            {
                this.msmqSecureHashAlgorithmFieldSpecified = value;
            }
        }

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

        /// <summary>
        /// When true, lockItem is written even if it is false; the serializer sets this flag when
        /// it reads lockItem.
        /// </summary>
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

        #endregion
    }
}
