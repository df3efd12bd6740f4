/*
 * Holds transport-security attributes for XML serialization, defaulting to Windows client
 * credentials and no proxy credentials. Both enum attributes are always written, while Realm
 * starts null and is left out until set.
 */
namespace ElectronicCommerce.Framework.ServiceModel.WCF.BindingMessage
{


    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("transport")]
    public class SerTransport
    {

        /// <summary>
        /// Null by default. XmlSerializer writes no realm attribute for a null string, and the
        /// value stays null when the attribute is absent on read.
        /// </summary>
        private string realmField;

        private SerClientCredentialType clientCredentialTypeField = SerClientCredentialType.Windows;

        private SerProxyCredentialType proxyCredentialTypeField = SerProxyCredentialType.None;

        [System.Xml.Serialization.XmlAttributeAttribute("clientCredentialType")]
        public SerClientCredentialType ClientCredentialType
        {
            get { return this.clientCredentialTypeField; }
            set { this.clientCredentialTypeField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("proxyCredentialType")]
        public SerProxyCredentialType ProxyCredentialType
        {
            get { return this.proxyCredentialTypeField; }
            set { this.proxyCredentialTypeField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("realm")]
        public string Realm
        {
            get { return this.realmField; }
            set { this.realmField = value; }
        }

    }
}
