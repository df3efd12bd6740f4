/*
 * Serializes message-security settings as attributes of a message element, each with a
 * field-initializer default: security context establishment and service credential negotiation on,
 * Basic client credentials, and the suite name Default. None of these has a Specified flag, so
 * every attribute is always written.
 */
namespace ElectronicCommerce.Framework.ServiceModel.WCF.BindingMessage
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("message")]
    public class SerSecurityMessage
    {

        private bool establishSecurityContextField = true;

        private SerClientCredentialType clientCredentialTypeField = SerClientCredentialType.Basic;

        private bool negotiateServiceCredentialField = true;

        /// <summary>
        /// Stored as a name string; this class does not validate it or map it to an algorithm
        /// suite.
        /// </summary>
        private string algorithmSuiteField = "Default";

        [System.Xml.Serialization.XmlAttributeAttribute("establishSecurityContext")]
        public bool EstablishSecurityContext
        {
            get { return this.establishSecurityContextField; }
            set { this.establishSecurityContextField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("clientCredentialType")]
        public SerClientCredentialType ClientCredentialType
        {
            get { return this.clientCredentialTypeField; }
            set { this.clientCredentialTypeField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("negotiateServiceCredential")]
        public bool NegotiateServiceCredential
        {
            get { return this.negotiateServiceCredentialField; }
            set { this.negotiateServiceCredentialField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("algorithmSuite")]
        public string AlgorithmSuite
        {
            get { return this.algorithmSuiteField; }
            set { this.algorithmSuiteField = value; }
        }
    }
}
