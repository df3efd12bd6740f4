/*
 * Data contract for the delivery contact and address of an order. Every field starts as an empty
 * string rather than null. Phone and Mobile are kept as separate fields, so either one can be left
 * empty.
 */
using System.Runtime.Serialization;

namespace ElectronicCommerce.Framework.Payment.Contract.DataContract.Customer
{
    [DataContract]
    public class ShippingAddress
    {
        public ShippingAddress()
        {
            this.ContactName = "";
            this.Address = "";
            this.Zip = "";
            this.Phone = "";
            this.Mobile = "";
        }

        [DataMember]
        public string ContactName { get; set; }

        [DataMember]
        public string Address { get; set; }

        [DataMember]
        public string Zip { get; set; }

        [DataMember]
        public string Phone { get; set; }

        [DataMember]
        public string Mobile { get; set; }
    }
}
