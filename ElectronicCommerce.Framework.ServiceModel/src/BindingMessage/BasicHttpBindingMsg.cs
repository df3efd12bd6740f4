/*
 * Defines an XML shape for a basic HTTP binding configuration that XmlSerializer can read and
 * write. BasicHttpBindingMsg is the root binding element and holds optional readerQuotas and
 * security children, and security in turn holds optional message and transport children. Each
 * constructor seeds its value-type settings from a freshly built platform BasicHttpBinding or
 * XmlDictionaryReaderQuotas, so attributes absent on read come back as platform defaults. A
 * value-type attribute is written only when its paired Specified flag is true, whatever its value,
 * and assigning a value never sets that flag. Child objects stay null until assigned, which keeps
 * their elements out of the output.
 */
namespace ElectronicCommerce.Framework.ServiceModel.WCF.BindingMessage {
    /// <summary>
    /// Serializes as a "binding" element. Every value-type attribute has a paired "Specified" flag,
    /// which XmlSerializer checks before writing that attribute and sets to true when it reads one.
    /// So the defaults seeded below are not written out unless the caller also sets the matching
    /// flag.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("binding")]
    [System.SerializableAttribute()]
    public class BasicHttpBindingMsg {
        
        /// <summary>
        /// Holds the platform default after construction. On read it is overwritten only when an
        /// allowCookies attribute is present, and otherwise the seeded value remains.
        /// </summary>
        private bool allowCookiesField;
        
        /// <summary>
        /// The constructor never sets this, so it starts false. It becomes true only when a caller
        /// sets it or XmlSerializer reads the attribute, and it alone decides whether allowCookies
        /// is written.
        /// </summary>
        private bool allowCookiesFieldSpecified;
        
        private bool bypassProxyOnLocalField;
        
        private bool bypassProxyOnLocalFieldSpecified;
        
        /// <summary>
        /// Typed with a local enum, so XmlSerializer writes and reads it by the local member name.
        /// Input text that matches no member makes deserialization throw.
        /// </summary>
        private BasicHttpBindingHostNameComparisonMode hostNameComparisonModeField;
        
        private bool hostNameComparisonModeFieldSpecified;
        
        /// <summary>
        /// An int while maxBufferPoolSize and maxReceivedMessageSize are long, so this is the only
        /// size setting capped at int.MaxValue.
        /// </summary>
        private int maxBufferSizeField;
        
        private bool maxBufferSizeFieldSpecified;
        
        private long maxBufferPoolSizeField;
        
        private bool maxBufferPoolSizeFieldSpecified;
        
        private long maxReceivedMessageSizeField;
        
        private bool maxReceivedMessageSizeFieldSpecified;
        
        private BasicHttpBindingMessageEncoding messageEncodingField;
        
        private bool messageEncodingFieldSpecified;
        
        /// <summary>
        /// Held as plain text with no Uri parsing, so any string, well-formed or not, round-trips
        /// unchanged. With no Specified flag, null is what keeps it out of the output.
        /// </summary>
        private string proxyAddressField;
        
        /// <summary>
        /// Also plain text. Nothing here maps it to an Encoding, so an unknown encoding name is
        /// stored and written without complaint.
        /// </summary>
        private string textEncodingField;
        
        private BasicHttpBindingTransferMode transferModeField;
        
        private bool transferModeFieldSpecified;
        
        private bool useDefaultWebProxyField;
        
        private bool useDefaultWebProxyFieldSpecified;

        /// <summary>
        /// Not seeded, so a new instance writes no name attribute until one is assigned.
        /// </summary>
        private string nameField;
        
        /// <summary>
        /// Unlike the value-type settings, the timeouts are not seeded from the platform binding. A
        /// read instance with no closeTimeout attribute reports null, not the platform's timeout.
        /// </summary>
        private string closeTimeoutField;
        
        private string openTimeoutField;
        
        private string receiveTimeoutField;
        
        private string sendTimeoutField;
        
        /// <summary>
        /// The four lock strings are stored and written verbatim. No code in this document reads,
        /// splits or applies them.
        /// </summary>
        private string lockAttributesField;
        
        private string lockAllAttributesExceptField;
        
        private string lockElementsField;
        
        private string lockAllElementsExceptField;
        
        /// <summary>
        /// Not seeded by the constructor, unlike most value settings, so it starts at the language
        /// default of false.
        /// </summary>
        private bool lockItemField;
        
        private bool lockItemFieldSpecified;

        /// <summary>
        /// Held by reference. Assigning the same quotas object to two bindings makes an edit
        /// through one visible in both.
        /// </summary>
        private BasicHttpBindingReaderQuotas readerQuotasField;

        /// <summary>
        /// Null after construction. The BasicHttpBindingSecurity constructor runs only when a
        /// caller creates one or the reader meets a security element.
        /// </summary>
        private BasicHttpBindingSecurity securityField;

        /// <summary>
        /// Seeds each value-type setting from a freshly built BasicHttpBinding, so an instance that
        /// is never deserialized still holds the platform's defaults rather than zero or false. No
        /// "Specified" flag is set here, so writing a new instance emits none of these attributes.
        /// </summary>
        public BasicHttpBindingMsg() {
            // Builds a throwaway binding just to read its defaults. Each construction pays for
            // one, including every construction XmlSerializer does while reading.
            System.ServiceModel.BasicHttpBinding _BasicHttpBindingDefault = new System.ServiceModel.BasicHttpBinding();
            // Copied from the default binding rather than hard-coded, so the seeded value follows
            // whatever the running platform uses.
            this.allowCookiesField = _BasicHttpBindingDefault.AllowCookies;
            // Worked case: a new instance with bypassProxyOnLocalSpecified left false writes no
            // attribute. Reading that XML runs this constructor again, so the property comes back
            // equal to this default and its flag stays false.
            this.bypassProxyOnLocalField = _BasicHttpBindingDefault.BypassProxyOnLocal;
            // The enum casts go by numeric value. This relies on the local enum members keeping
            // the same numbers as the matching System.ServiceModel enums. Reordering or
            // renumbering them would silently map to a different setting.
            this.hostNameComparisonModeField = ((BasicHttpBindingHostNameComparisonMode)(_BasicHttpBindingDefault.HostNameComparisonMode));
            // Copied as an int from a platform property of the same type, so no narrowing happens
            // here.
            this.maxBufferSizeField = _BasicHttpBindingDefault.MaxBufferSize;
            // A long value, unlike maxBufferSize, so a pool size past int.MaxValue round-trips
            // without overflow.
            this.maxBufferPoolSizeField = _BasicHttpBindingDefault.MaxBufferPoolSize;
            // Seeded separately from maxBufferSize. A later assignment to one never updates the
            // other.
            this.maxReceivedMessageSizeField = _BasicHttpBindingDefault.MaxReceivedMessageSize;
            // Cast by numeric value. The text later written is the local member's name, so the
            // local enum's member names, not the platform's, decide what appears in the XML.
            this.messageEncodingField = ((BasicHttpBindingMessageEncoding)(_BasicHttpBindingDefault.MessageEncoding));
            // Same numeric cast as the other enum settings. The platform value is copied without
            // checking that the local enum defines a member for it.
            this.transferModeField = ((BasicHttpBindingTransferMode)(_BasicHttpBindingDefault.TransferMode));
            // This is the last seeded value. proxyAddress, textEncoding, name, the timeouts, the
            // lock strings and lockItem are not seeded and stay null or false.
            this.useDefaultWebProxyField = _BasicHttpBindingDefault.UseDefaultWebProxy;
        }

        /// <summary>
        /// Left null by the constructor. The element is written only after a caller or the reader
        /// assigns an instance. When the element is absent on read, this stays null rather than
        /// holding default quotas.
        /// </summary>
        [System.Xml.Serialization.XmlElement("readerQuotas", typeof(BasicHttpBindingReaderQuotas))]
        public BasicHttpBindingReaderQuotas readerQuotas {
            // Returns null when the element was absent on read, so callers must check for null
            // before reading any quota.
            get {
                return this.readerQuotasField;
            }
            set {
                // Assigning null removes the readerQuotas element from the next write.
                this.readerQuotasField = value;
            }
        }

        /// <summary>
        /// Like readerQuotas, this is null until assigned, so the security element is omitted by
        /// default. Element order in the output follows declaration order: readerQuotas before
        /// security.
        /// </summary>
        [System.Xml.Serialization.XmlElement("security", typeof(BasicHttpBindingSecurity))]
        public BasicHttpBindingSecurity security {
            get {
                return this.securityField;
            }
            set {
                // Assigning null drops the whole security subtree, including message and
                // transport, from the output.
                this.securityField = value;
            }
        }
        
        /// <summary>
        /// With no name given, the attribute takes the property name. Renaming this property
        /// changes the XML attribute name, and existing documents then no longer read into it.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool allowCookies {
            get {
                return this.allowCookiesField;
            }
            set {
                // Assigning here leaves allowCookiesSpecified untouched. Set both to have the
                // value written.
                this.allowCookiesField = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps this flag out of the XML itself. XmlSerializer still matches it to
        /// allowCookies by name, so renaming either property breaks the link.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool allowCookiesSpecified {
            get {
                return this.allowCookiesFieldSpecified;
            }
            set {
                // XmlSerializer sets this to true on read whenever the allowCookies attribute is
                // present, even if its value equals the default. A read-then-write round trip
                // therefore keeps every attribute that was in the input.
                this.allowCookiesFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Written as "true" or "false". On read the xsd boolean forms are accepted, so "1" and "0"
        /// parse as well.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool bypassProxyOnLocal {
            get {
                return this.bypassProxyOnLocalField;
            }
            set {
                this.bypassProxyOnLocalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bypassProxyOnLocalSpecified {
            get {
                return this.bypassProxyOnLocalFieldSpecified;
            }
            set {
                this.bypassProxyOnLocalFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Written as the local enum member name, not as a number.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BasicHttpBindingHostNameComparisonMode hostNameComparisonMode {
            get {
                return this.hostNameComparisonModeField;
            }
            set {
                // Any value of the enum type can be assigned, including an undefined number
                // produced by a cast. Writing such a value with hostNameComparisonModeSpecified
                // true makes XmlSerializer throw.
                this.hostNameComparisonModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hostNameComparisonModeSpecified {
            get {
                return this.hostNameComparisonModeFieldSpecified;
            }
            set {
                // If left false, the attribute is omitted even when hostNameComparisonMode has
                // been changed from its seeded default.
                this.hostNameComparisonModeFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// An int attribute. Non-numeric or out-of-range text makes deserialization throw rather
        /// than fall back to the default.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maxBufferSize {
            get {
                return this.maxBufferSizeField;
            }
            set {
                // No range check. Zero or a negative number is stored and, once the flag is set,
                // written as given.
                this.maxBufferSizeField = value;
            }
        }
        
        /// <summary>
        /// False after construction even though maxBufferSize already holds the platform default.
        /// Set it to true to have that value written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxBufferSizeSpecified {
            get {
                return this.maxBufferSizeFieldSpecified;
            }
            set {
                this.maxBufferSizeFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Example: setting 1048576 with maxBufferPoolSizeSpecified true writes
        /// maxBufferPoolSize="1048576". With the flag false, the attribute is left out and the
        /// value lives only in this object.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long maxBufferPoolSize {
            get {
                return this.maxBufferPoolSizeField;
            }
            set {
                this.maxBufferPoolSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxBufferPoolSizeSpecified {
            get {
                return this.maxBufferPoolSizeFieldSpecified;
            }
            set {
                // The reader sets this to true whenever the attribute appears. An input value of 0
                // is therefore also marked specified and written back.
                this.maxBufferPoolSizeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long maxReceivedMessageSize {
            get {
                return this.maxReceivedMessageSizeField;
            }
            set {
                // Independent of maxBufferSize. Nothing here keeps the two in any order relative
                // to each other.
                this.maxReceivedMessageSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxReceivedMessageSizeSpecified {
            get {
                return this.maxReceivedMessageSizeFieldSpecified;
            }
            set {
                this.maxReceivedMessageSizeFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Serialized by local member name. An input value that names no member of the local enum
        /// fails the whole deserialization, not just this attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BasicHttpBindingMessageEncoding messageEncoding {
            get {
                return this.messageEncodingField;
            }
            set {
                this.messageEncodingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool messageEncodingSpecified {
            get {
                return this.messageEncodingFieldSpecified;
            }
            set {
                this.messageEncodingFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// String attributes have no "Specified" flag. A null value omits the attribute, while an
        /// empty string writes it out empty.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string proxyAddress {
            // Returns null when the attribute was absent on read, because the constructor never
            // sets it.
            get {
                return this.proxyAddressField;
            }
            set {
                // Stored without trimming or validation.
                this.proxyAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string textEncoding {
            get {
                return this.textEncodingField;
            }
            set {
                // Nothing checks the encoding name. Whatever is assigned is written verbatim when
                // it is not null.
                this.textEncodingField = value;
            }
        }
        
        /// <summary>
        /// Follows the same Specified rule as the other enum settings. Without the flag, the seeded
        /// platform value stays inside this object and never reaches the XML.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BasicHttpBindingTransferMode transferMode {
            get {
                return this.transferModeField;
            }
            set {
                this.transferModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool transferModeSpecified {
            get {
                return this.transferModeFieldSpecified;
            }
            set {
                this.transferModeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool useDefaultWebProxy {
            get {
                return this.useDefaultWebProxyField;
            }
            set {
                // Not checked against proxyAddress here. Setting both is not rejected.
                this.useDefaultWebProxyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useDefaultWebProxySpecified {
            get {
                return this.useDefaultWebProxyFieldSpecified;
            }
            set {
                this.useDefaultWebProxyFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Not checked for uniqueness or emptiness. The value is written exactly as assigned.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <summary>
        /// The timeouts are carried as unparsed strings and are null by default, so none is written
        /// unless set. A malformed value passes through unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string closeTimeout {
            get {
                return this.closeTimeoutField;
            }
            set {
                // Any string is accepted, for example "00:01:00" or "abc". Neither is parsed as a
                // TimeSpan here.
                this.closeTimeoutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string openTimeout {
            get {
                return this.openTimeoutField;
            }
            set {
                this.openTimeoutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string receiveTimeout {
            get {
                return this.receiveTimeoutField;
            }
            set {
                // Handled like closeTimeout: text only, with no Specified flag, so null omits it.
                this.receiveTimeoutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sendTimeout {
            get {
                return this.sendTimeoutField;
            }
            set {
                this.sendTimeoutField = value;
            }
        }
        
        /// <summary>
        /// The lock* strings and lockItem serialize as attributes on this element, just like the
        /// settings.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lockAttributes {
            get {
                return this.lockAttributesField;
            }
            set {
                // Stored as one string. No splitting into names happens here.
                this.lockAttributesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lockAllAttributesExcept {
            get {
                return this.lockAllAttributesExceptField;
            }
            set {
                this.lockAllAttributesExceptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lockElements {
            get {
                return this.lockElementsField;
            }
            set {
                this.lockElementsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lockAllElementsExcept {
            get {
                return this.lockAllElementsExceptField;
            }
            set {
                this.lockAllElementsExceptField = value;
            }
        }
        
        /// <summary>
        /// Its default is false, and without lockItemSpecified it is never written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool lockItem {
            get {
                return this.lockItemField;
            }
            set {
                this.lockItemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lockItemSpecified {
            get {
                return this.lockItemFieldSpecified;
            }
            set {
                // The reader sets this only when a lockItem attribute is present in the input.
                this.lockItemFieldSpecified = value;
            }
        }
    }
    
    /// <summary>
    /// Anonymous type: it serializes only as the nested readerQuotas element and declares no schema
    /// type of its own.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.SerializableAttribute()]
    public class BasicHttpBindingReaderQuotas {
        
        /// <summary>
        /// Each int quota has its own Specified flag, so a readerQuotas element can carry any
        /// subset of the five limits.
        /// </summary>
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
        
        /// <summary>
        /// The lock strings are not seeded and stay null until assigned.
        /// </summary>
        private string lockAttributesField;
        
        private string lockAllAttributesExceptField;
        
        private string lockElementsField;
        
        private string lockAllElementsExceptField;
        
        private bool lockItemField;
        
        private bool lockItemFieldSpecified;

        /// <summary>
        /// Seeds the defaults from a new XmlDictionaryReaderQuotas. These quotas are not copied
        /// from a binding instance. As on the binding, the "Specified" flags stay false, so nothing
        /// is written until one is set.
        /// </summary>
        public BasicHttpBindingReaderQuotas() {
            // A new quotas object is built for each construction and dropped once its five values
            // are copied. The object itself is not kept.
            System.Xml.XmlDictionaryReaderQuotas defaultQuotas = new System.Xml.XmlDictionaryReaderQuotas();
            // Example: if the input has maxDepth="64", the reader replaces this seeded value and
            // sets maxDepthSpecified to true. If the attribute is absent, the default stays and
            // the flag stays false.
            this.maxDepthField = defaultQuotas.MaxDepth;
            this.maxStringContentLengthField = defaultQuotas.MaxStringContentLength;
            this.maxArrayLengthField = defaultQuotas.MaxArrayLength;
            this.maxBytesPerReadField = defaultQuotas.MaxBytesPerRead;
            // This is the last seeded quota. lockItem and the lock strings keep language defaults.
            this.maxNameTableCharCountField = defaultQuotas.MaxNameTableCharCount;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maxDepth {
            get {
                return this.maxDepthField;
            }
            set {
                // No check that the depth is positive. Zero or a negative value is written as
                // given when flagged.
                this.maxDepthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxDepthSpecified {
            get {
                return this.maxDepthFieldSpecified;
            }
            set {
                this.maxDepthFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maxStringContentLength {
            get {
                return this.maxStringContentLengthField;
            }
            set {
                // Changing this leaves maxStringContentLengthSpecified as it is, so the new limit
                // is written only if the flag is already true.
                this.maxStringContentLengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxStringContentLengthSpecified {
            get {
                return this.maxStringContentLengthFieldSpecified;
            }
            set {
                this.maxStringContentLengthFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maxArrayLength {
            get {
                return this.maxArrayLengthField;
            }
            set {
                this.maxArrayLengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxArrayLengthSpecified {
            get {
                return this.maxArrayLengthFieldSpecified;
            }
            set {
                this.maxArrayLengthFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maxBytesPerRead {
            get {
                return this.maxBytesPerReadField;
            }
            set {
                this.maxBytesPerReadField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxBytesPerReadSpecified {
            get {
                return this.maxBytesPerReadFieldSpecified;
            }
            set {
                this.maxBytesPerReadFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// The last of the five int quotas. Like the others, it is copied from the platform
        /// defaults but omitted until its flag is set.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int maxNameTableCharCount {
            get {
                return this.maxNameTableCharCountField;
            }
            set {
                this.maxNameTableCharCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxNameTableCharCountSpecified {
            get {
                return this.maxNameTableCharCountFieldSpecified;
            }
            set {
                this.maxNameTableCharCountFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Same lock strings as on the binding, but these are written on the readerQuotas element,
        /// not on the binding element.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lockAttributes {
            get {
                return this.lockAttributesField;
            }
            set {
                this.lockAttributesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lockAllAttributesExcept {
            get {
                return this.lockAllAttributesExceptField;
            }
            set {
                this.lockAllAttributesExceptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lockElements {
            get {
                return this.lockElementsField;
            }
            set {
                this.lockElementsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lockAllElementsExcept {
            get {
                return this.lockAllElementsExceptField;
            }
            set {
                this.lockAllElementsExceptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool lockItem {
            get {
                return this.lockItemField;
            }
            set {
                this.lockItemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lockItemSpecified {
            get {
                return this.lockItemFieldSpecified;
            }
            set {
                this.lockItemFieldSpecified = value;
            }
        }
    }
    
    /// <summary>
    /// Nested security element. Its mode attribute carries a seeded default, while message and
    /// transport start out null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.SerializableAttribute()]
    public class BasicHttpBindingSecurity {
        
        /// <summary>
        /// Seeded by the constructor. The other value fields in this class keep language defaults.
        /// </summary>
        private BasicHttpBindingSecurityMode modeField;
        
        private bool modeFieldSpecified;
        
        private string lockAttributesField;
        
        private string lockAllAttributesExceptField;
        
        private string lockElementsField;
        
        private string lockAllElementsExceptField;
        
        private bool lockItemField;
        
        private bool lockItemFieldSpecified;

        /// <summary>
        /// Null until assigned. The message type's own constructor seeds its credential type when
        /// an instance is created.
        /// </summary>
        private BasicHttpBindingSecurityMessage messageField;
        
        /// <summary>
        /// Independent of message. Either child, both, or neither may be present in the output.
        /// </summary>
        private BasicHttpBindingSecurityTransport transportField;

        /// <summary>
        /// Only mode is seeded. The cast assumes the local security-mode enum numbers match those
        /// of the platform enum.
        /// </summary>
        public BasicHttpBindingSecurity() {
            // Builds a full default binding only to read its security mode. The message and
            // transport constructors each build yet another one.
            System.ServiceModel.BasicHttpBinding _BasicHttpBindingDefault = new System.ServiceModel.BasicHttpBinding();
            this.modeField = ((BasicHttpBindingSecurityMode)(_BasicHttpBindingDefault.Security.Mode));
        }
        
        /// <summary>
        /// Null unless assigned or read, so the message child element is omitted by default.
        /// </summary>
        [System.Xml.Serialization.XmlElement("message", typeof(BasicHttpBindingSecurityMessage))]
        public BasicHttpBindingSecurityMessage message {
            get {
                return this.messageField;
            }
            set {
                // Replacing this object means the next write uses only the new instance's
                // settings. Nothing is merged from the previous one.
                this.messageField = value;
            }
        }
        
        /// <summary>
        /// Null unless assigned or read, so the transport child element is omitted by default.
        /// </summary>
        [System.Xml.Serialization.XmlElement("transport", typeof(BasicHttpBindingSecurityTransport))]
        public BasicHttpBindingSecurityTransport transport {
            get {
                return this.transportField;
            }
            set {
                this.transportField = value;
            }
        }
        
        /// <summary>
        /// Written by local member name when modeSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BasicHttpBindingSecurityMode mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        /// <summary>
        /// Must be true for mode to be written. Otherwise a reader sees no mode attribute and falls
        /// back to its own default.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool modeSpecified {
            get {
                return this.modeFieldSpecified;
            }
            set {
                // The reader sets this to true when the security element carries a mode attribute,
                // so a round trip keeps an explicit mode.
                this.modeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lockAttributes {
            get {
                return this.lockAttributesField;
            }
            set {
                this.lockAttributesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lockAllAttributesExcept {
            get {
                return this.lockAllAttributesExceptField;
            }
            set {
                this.lockAllAttributesExceptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lockElements {
            get {
                return this.lockElementsField;
            }
            set {
                this.lockElementsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lockAllElementsExcept {
            get {
                return this.lockAllElementsExceptField;
            }
            set {
                this.lockAllElementsExceptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool lockItem {
            get {
                return this.lockItemField;
            }
            set {
                this.lockItemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lockItemSpecified {
            get {
                return this.lockItemFieldSpecified;
            }
            set {
                this.lockItemFieldSpecified = value;
            }
        }
    }
    
    /// <summary>
    /// Message-level credential settings, written as the "message" child of security.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.SerializableAttribute()]
    public class BasicHttpBindingSecurityMessage {
        
        /// <summary>
        /// Seeded from the platform message credential type. Its flag below still starts false.
        /// </summary>
        private BasicHttpBindingSecurityMessageClientCredentialType clientCredentialTypeField;
        
        private bool clientCredentialTypeFieldSpecified;
        
        /// <summary>
        /// A plain string with no Specified flag. It is not mapped to any algorithm suite object
        /// here.
        /// </summary>
        private string algorithmSuiteField;
        
        private string lockAttributesField;
        
        private string lockAllAttributesExceptField;
        
        private string lockElementsField;
        
        private string lockAllElementsExceptField;
        
        private bool lockItemField;
        
        private bool lockItemFieldSpecified;

        /// <summary>
        /// Copies only the client credential type. algorithmSuite stays null and is written only
        /// when assigned.
        /// </summary>
        public BasicHttpBindingSecurityMessage() {
            // A whole default binding is built to read one nested value, as in the other security
            // constructors.
            System.ServiceModel.BasicHttpBinding _BasicHttpBindingDefault = new System.ServiceModel.BasicHttpBinding();
            // A numeric cast between enums. It depends on the local member values lining up with
            // the platform credential-type enum.
            this.clientCredentialTypeField = ((BasicHttpBindingSecurityMessageClientCredentialType)(_BasicHttpBindingDefault.Security.Message.ClientCredentialType));
        }
        
        /// <summary>
        /// Written as the local member name when clientCredentialTypeSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BasicHttpBindingSecurityMessageClientCredentialType clientCredentialType {
            get {
                return this.clientCredentialTypeField;
            }
            set {
                this.clientCredentialTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool clientCredentialTypeSpecified {
            get {
                return this.clientCredentialTypeFieldSpecified;
            }
            set {
                // Set to true by the reader when the attribute is present.
                this.clientCredentialTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string algorithmSuite {
            get {
                return this.algorithmSuiteField;
            }
            set {
                // Any text is stored and written unchanged, including a name the platform would
                // not recognize.
                this.algorithmSuiteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lockAttributes {
            get {
                return this.lockAttributesField;
            }
            set {
                this.lockAttributesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lockAllAttributesExcept {
            get {
                return this.lockAllAttributesExceptField;
            }
            set {
                this.lockAllAttributesExceptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lockElements {
            get {
                return this.lockElementsField;
            }
            set {
                this.lockElementsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lockAllElementsExcept {
            get {
                return this.lockAllElementsExceptField;
            }
            set {
                this.lockAllElementsExceptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool lockItem {
            get {
                return this.lockItemField;
            }
            set {
                this.lockItemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lockItemSpecified {
            get {
                return this.lockItemFieldSpecified;
            }
            set {
                this.lockItemFieldSpecified = value;
            }
        }
    }
    
    /// <summary>
    /// Transport-level credential settings, written as the "transport" child of security.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.SerializableAttribute()]
    public class BasicHttpBindingSecurityTransport {
        
        /// <summary>
        /// Seeded from the platform transport client credential type by the constructor below.
        /// </summary>
        private BasicHttpBindingSecurityTransportClientCredentialType clientCredentialTypeField;
        
        private bool clientCredentialTypeFieldSpecified;
        
        /// <summary>
        /// Separate from the client credential type. Each has its own Specified flag, so either can
        /// be written alone.
        /// </summary>
        private BasicHttpBindingSecurityTransportProxyCredentialType proxyCredentialTypeField;
        
        private bool proxyCredentialTypeFieldSpecified;
        
        /// <summary>
        /// Not seeded. Null omits it, while an empty string writes realm="".
        /// </summary>
        private string realmField;
        
        private string lockAttributesField;
        
        private string lockAllAttributesExceptField;
        
        private string lockElementsField;
        
        private string lockAllElementsExceptField;
        
        private bool lockItemField;
        
        private bool lockItemFieldSpecified;

        /// <summary>
        /// Seeds the client and proxy credential types from a default binding. realm stays null, so
        /// it is omitted until assigned.
        /// </summary>
        public BasicHttpBindingSecurityTransport() {
            // Builds one default binding and reads both transport credential types from it.
            System.ServiceModel.BasicHttpBinding _BasicHttpBindingDefault = new System.ServiceModel.BasicHttpBinding();
            // Both casts below map by numeric value. The local enums must keep the platform enums'
            // numbering.
            this.clientCredentialTypeField = ((BasicHttpBindingSecurityTransportClientCredentialType)(_BasicHttpBindingDefault.Security.Transport.ClientCredentialType));
            // Example: with clientCredentialTypeSpecified true and proxyCredentialTypeSpecified
            // false, the transport element carries only clientCredentialType. Reading it back
            // leaves proxyCredentialType at this seeded value.
            this.proxyCredentialTypeField = ((BasicHttpBindingSecurityTransportProxyCredentialType)(_BasicHttpBindingDefault.Security.Transport.ProxyCredentialType));
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BasicHttpBindingSecurityTransportClientCredentialType clientCredentialType {
            get {
                return this.clientCredentialTypeField;
            }
            set {
                this.clientCredentialTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool clientCredentialTypeSpecified {
            get {
                return this.clientCredentialTypeFieldSpecified;
            }
            set {
                this.clientCredentialTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BasicHttpBindingSecurityTransportProxyCredentialType proxyCredentialType {
            get {
                return this.proxyCredentialTypeField;
            }
            set {
                // Assignment leaves proxyCredentialTypeSpecified unchanged.
                this.proxyCredentialTypeField = value;
            }
        }
        
        /// <summary>
        /// A "Specified" flag, like the others. The proxy credential type is written only when this
        /// is true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool proxyCredentialTypeSpecified {
            get {
                return this.proxyCredentialTypeFieldSpecified;
            }
            set {
                this.proxyCredentialTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string realm {
            get {
                return this.realmField;
            }
            set {
                // Stored without validation and written verbatim when it is not null.
                this.realmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lockAttributes {
            get {
                return this.lockAttributesField;
            }
            set {
                this.lockAttributesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lockAllAttributesExcept {
            get {
                return this.lockAllAttributesExceptField;
            }
            set {
                this.lockAllAttributesExceptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lockElements {
            get {
                return this.lockElementsField;
            }
            set {
                this.lockElementsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lockAllElementsExcept {
            get {
                return this.lockAllElementsExceptField;
            }
            set {
                this.lockAllElementsExceptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool lockItem {
            get {
                return this.lockItemField;
            }
            set {
                this.lockItemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lockItemSpecified {
            get {
                return this.lockItemFieldSpecified;
            }
            set {
                // Like each lockItemSpecified in this document, it changes only when a caller sets
                // it or the reader sees a lockItem attribute.
                this.lockItemFieldSpecified = value;
            }
        }
    }
}
