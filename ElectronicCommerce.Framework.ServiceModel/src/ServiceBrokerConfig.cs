using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using ElectronicCommerce.Framework.Configuration.Attributes;
using ElectronicCommerce.Framework.ServiceModel.WCF;

namespace ElectronicCommerce.Framework.ServiceModel
{
    /// <summary>
    /// Loaded from ServiceBroker.config, with a root element named services and one service
    /// element for each service that ServiceBroker gives out.
    /// </summary>
    [ConfigFile("ServiceBroker.config")]
    [XmlRoot("services")]
    public class ServiceBrokerConfig
    {
        [XmlElement("service")]
        public List<ServiceConfig> Services { get; set; }
    }

    /// <summary>
    /// One service: created in-process from its type (Assembly), or reached over WCF with a
    /// binding of bindingType built from the inner binding element, at the address template.
    /// </summary>
    public class ServiceConfig
    {
        /// <summary>
        /// The serviceName asked for, or the contract interface's name.
        /// </summary>
        [XmlAttribute("name")]
        public string Name { get; set; }

        [XmlAttribute("callType")]
        public ServiceCallType CallType { get; set; }

        /// <summary>
        /// Assembly-qualified name of the implementing type, for Assembly.
        /// </summary>
        [XmlAttribute("type")]
        public string TypeName { get; set; }

        [XmlAttribute("bindingType")]
        public BindingTypeEnum BindingType { get; set; }

        /// <summary>
        /// The address without its scheme, which the binding's handler adds.
        /// </summary>
        [XmlAttribute("address")]
        public string Address { get; set; }

        [XmlAnyElement("binding")]
        public XmlElement Binding { get; set; }
    }
}
