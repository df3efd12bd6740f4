/*
 * Groups a security mode attribute with optional transport and message child elements for XML
 * serialization. Mode starts as Message. Both child objects start null, so they are left out on
 * write until assigned.
 */
using System.Xml.Serialization;

namespace ElectronicCommerce.Framework.ServiceModel.WCF.BindingMessage
{

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("transport")]
    public class SerSecurity
    {

        private SerSecurityMode modeField = SerSecurityMode.Message;

        /// <summary>
        /// Also stays null after reading a document with no transport element, so callers must
        /// check it before use.
        /// </summary>
        private SerTransport transportField;

        private SerSecurityMessage messageField;

        [System.Xml.Serialization.XmlAttributeAttribute("mode")]
        public SerSecurityMode Mode
        {
            get { return this.modeField; }
            set { this.modeField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute("transport")]
        public SerTransport Transport
        {
            get { return this.transportField; }
            set { this.transportField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute("message")]
        public SerSecurityMessage Message
        {
            get { return this.messageField; }
            set { this.messageField = value; }
        }
    }
}
