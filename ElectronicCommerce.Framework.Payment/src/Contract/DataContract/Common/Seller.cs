/*
 * Data contract holding the seller's code, email and key, which a PaymentRequest carries along
 * with its gateway data.
 */
using System.Runtime.Serialization;

namespace ElectronicCommerce.Framework.Payment.Contract.DataContract.Common
{
    [DataContract]
    public class Seller
    {
        #region DataMembers

        [DataMember]
        public string Code { get; set; }


        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string Key { get; set; }

        #endregion
    }
}
