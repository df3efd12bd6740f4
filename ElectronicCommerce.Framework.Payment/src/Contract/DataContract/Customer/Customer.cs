/*
 * Data contract for the buyer on a sales order. The constructor sets ID, Name and Email to empty
 * strings, so none of them start as null.
 */
using System.Runtime.Serialization;

namespace ElectronicCommerce.Framework.Payment.Contract.DataContract.Customer
{
    [DataContract]
    public class Customer
    {
        public Customer()
        {
            this.ID = "";
            this.Name = "";
            this.Email = "";
        }

        [DataMember]
        public string ID { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Email { get; set; }
    }
}
