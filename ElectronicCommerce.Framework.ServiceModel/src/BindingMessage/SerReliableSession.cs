/*
 * Serializes a reliableSession element with enabled, ordered and inactivityTimeout attributes.
 * Each starts from a field initializer and is replaced only when the XML supplies that attribute.
 */
namespace ElectronicCommerce.Framework.ServiceModel.WCF.BindingMessage
{


    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("reliableSession")]
    public class SerReliableSession
    {

        private bool enabledField = false;

        private bool orderedField = true;

        /// <summary>
        /// An hh:mm:ss string, here ten minutes. It stays text and is not parsed by this class.
        /// </summary>
        private string inactivityTimeoutField = "00:10:00";

        [System.Xml.Serialization.XmlAttributeAttribute("enabled")]
        public bool Enabled
        {
            get { return this.enabledField; }
            set { this.enabledField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("ordered")]
        public bool Ordered
        {
            get { return this.orderedField; }
            set { this.orderedField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("inactivityTimeout")]
        public string InactivityTimeout
        {
            get { return this.inactivityTimeoutField; }
            set { this.inactivityTimeoutField = value; }
        }
    }
}
