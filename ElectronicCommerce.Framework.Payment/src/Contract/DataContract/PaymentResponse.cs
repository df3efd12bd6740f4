/*
 * Empty payment response with only a parameterless constructor and no members.
 */
using System.Runtime.Serialization;
using ElectronicCommerce.Framework.Payment.Contract.DataContract.Common;

namespace ElectronicCommerce.Framework.Payment.Contract.DataContract
{
    public class PaymentResponse
    {
        public PaymentResponse()
        {
        }
    }
}
