/*
 * Serializes reader quota limits as a readerQuotas element with five int attributes, each starting
 * from a field initializer. These properties have neither a Specified companion nor a
 * DefaultValue, so XmlSerializer writes all five attributes every time, and any attribute missing
 * on read keeps its initializer value.
 */
using System.Xml.Serialization;

namespace ElectronicCommerce.Framework.ServiceModel.WCF.BindingMessage
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("readerQuotas")]
    public class SerReaderQuotas
    {

        /// <summary>
        /// These are the starting values used whenever the XML omits an attribute. For example,
        /// maxDepth stays 32 if the element supplies only maxArrayLength.
        /// </summary>
        private int maxDepthField = 32;

        private int maxStringContentLengthField = 8192;

        private int maxArrayLengthField = 12000000;

        private int maxBytesPerReadField = 4096;

        private int maxNameTableCharCountField = 16384;

        [System.Xml.Serialization.XmlAttributeAttribute("maxDepth")]
        public int MaxDepth
        {
            get { return this.maxDepthField; }
            set { this.maxDepthField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("maxStringContentLength")]
        public int MaxStringContentLength
        {
            get { return this.maxStringContentLengthField; }
            set { this.maxStringContentLengthField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("maxArrayLength")]
        public int MaxArrayLength
        {
            get { return this.maxArrayLengthField; }
            set { this.maxArrayLengthField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("maxBytesPerRead")]
        public int MaxBytesPerRead
        {
            get { return this.maxBytesPerReadField; }
            set { this.maxBytesPerReadField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("maxNameTableCharCount")]
        public int MaxNameTableCharCount
        {
            get { return this.maxNameTableCharCountField; }
            set { this.maxNameTableCharCountField = value; }
        }
    }
}
