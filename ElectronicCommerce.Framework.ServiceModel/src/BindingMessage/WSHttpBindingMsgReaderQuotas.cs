/*
 * Holds the readerQuotas element of a wsHttpBinding: five int limits plus the lock attributes,
 * each limit paired with an XmlIgnore'd Specified flag. The constructor copies all five limits
 * from the ReaderQuotas of a new WSHttpBinding, so both created and deserialized objects start
 * from the framework's quota defaults. The constructor never sets the flags, so serializing an
 * unchanged instance writes none of the limits. A limit read from XML has its flag set, so a
 * read-then-write round trip reproduces only the attributes that were present.
 */
using System.Xml.Serialization;

namespace ElectronicCommerce.Framework.ServiceModel.WCF.BindingMessage
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class WSHttpBindingMsgReaderQuotas
    {

        /// <summary>
        /// Each limit is an int, the same type the WCF quota properties use, so the constructor
        /// assigns them without conversion.
        /// </summary>
        private int maxDepthField;

        /// <summary>
        /// false means the limit is not emitted. A caller that changes maxDepth must also set
        /// maxDepthSpecified, or the new value is silently dropped on write.
        /// </summary>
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

        public WSHttpBindingMsgReaderQuotas()
        {
            // A new WSHttpBinding is built per instance, so every deserialized readerQuotas
            // element creates one throwaway binding.
            System.ServiceModel.WSHttpBinding defBinding = new System.ServiceModel.WSHttpBinding();
            // Assigned through the properties, whose setters store values unchanged, so the order
            // of these five lines does not matter. None of them touches a Specified flag.
            maxArrayLength = defBinding.ReaderQuotas.MaxArrayLength;
            maxBytesPerRead =  defBinding.ReaderQuotas.MaxBytesPerRead;
            maxDepth =  defBinding.ReaderQuotas.MaxDepth;
            maxNameTableCharCount =  defBinding.ReaderQuotas.MaxNameTableCharCount;
            maxStringContentLength =  defBinding.ReaderQuotas.MaxStringContentLength;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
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
        /// XmlIgnore keeps the flag out of the XML. XmlSerializer recognizes it only through the
        /// exact name maxDepth plus Specified.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        /// <summary>
        /// On read, an attribute value that does not parse as an int makes deserialization throw
        /// instead of keeping the copied default.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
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

        /// <summary>
        /// Becomes true when maxArrayLength is read. For example, an element carrying only
        /// maxArrayLength leaves the other four flags false, so writing it back emits just that
        /// attribute.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        [System.Xml.Serialization.XmlAttributeAttribute()]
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        /// The lock strings are copied between the XML and the object unchanged and are not
        /// interpreted here.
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
        /// lockItem is never set by the constructor, so it stays false and unwritten until set or
        /// read.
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
