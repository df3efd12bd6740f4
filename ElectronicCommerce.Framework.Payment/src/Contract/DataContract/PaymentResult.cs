/*
 * Base class for results from a gateway call, extended by ChargeCallbackResult and RefundResult.
 * Each constructor chains to the two-argument form. That form builds a Gateway from the name and
 * address, sets ResponseText to empty and stamps ResponseDate with the local time.
 */
using System;
using System.Runtime.Serialization;
using ElectronicCommerce.Framework.Payment.Contract.DataContract.Common;

namespace ElectronicCommerce.Framework.Payment.Contract.DataContract
{
    [Serializable]
    [DataContract]
    public class PaymentResult
    {
        public PaymentResult()
            : this("", "") { }
        public PaymentResult( string paymentName )
            : this(paymentName, "") { }
        public PaymentResult(string paymentName, string gatewayAddress)
        {
            this.Gateway = new Gateway(paymentName, gatewayAddress);
            this.ResponseText = "";
            this.ResponseDate = DateTime.Now;
        }

        [DataMember]
        public Gateway Gateway { get; set; }


        [DataMember]
        public string ResponseText { get; set; }

        [DataMember]
        public DateTime ResponseDate { get; set; }

    }
}
