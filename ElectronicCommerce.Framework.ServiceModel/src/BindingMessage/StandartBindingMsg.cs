/*
 * Carries the name and the four timeouts common to a binding element, as attributes of a binding
 * root. The timeouts are hh:mm:ss strings with initial values of one minute for close, open and
 * send, and ten minutes for receive. Name has no default and is left out while null.
 */
using System.Xml.Serialization;

namespace ElectronicCommerce.Framework.ServiceModel.WCF.BindingMessage
{

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("binding")]
    public class StandartBindingMsg
    {
        private string nameField;
        /// <summary>
        /// These are strings, not TimeSpan values, so a malformed time passes through serialization
        /// untouched; nothing here parses them.
        /// </summary>
        private string closeTimeoutField = "00:01:00";
        private string openTimeoutField = "00:01:00";
        private string receiveTimeoutField = "00:10:00";
        private string sendTimeoutField = "00:01:00";


        [System.Xml.Serialization.XmlAttributeAttribute("name")]
        public string Name
        {
            get { return this.nameField; }
            set { this.nameField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("closeTimeout")]
        public string CloseTimeout
        {
            get { return this.closeTimeoutField; }
            set { this.closeTimeoutField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("openTimeout")]
        public string OpenTimeout
        {
            get { return this.openTimeoutField; }
            set { this.openTimeoutField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("receiveTimeout")]
        public string ReceiveTimeout
        {
            get { return this.receiveTimeoutField; }
            set { this.receiveTimeoutField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("sendTimeout")]
        public string SendTimeout
        {
            get { return this.sendTimeoutField; }
            set { this.sendTimeoutField = value; }
        }
    }
}
