/*
 * Maps the root payments XML element onto a typed list of payment modes.
 */
using System.Xml.Serialization;
using ElectronicCommerce.Framework.Configuration;
using ElectronicCommerce.Framework.Configuration.Attributes;

namespace ElectronicCommerce.Framework.Payment.Configuration
{
    [ConfigFile("Payments.config")]
    [XmlRoot("payments")]
    public class PaymentConfig
    {
        /// <summary>
        /// Modes appear as repeated payment elements with no wrapping element.
        /// </summary>
        [XmlElement("payment")]
        public PaymentModeCollection PaymentModes { get; set; }
    }
}
