/*
 * Refund request sent through IPaymentService.Refund. It takes the gateway, seller and encoding
 * defaults from PaymentRequest and adds a RefundInfo, which starts with empty order IDs and reason
 * and a refund amount of 0 in CNY.
 */
using System;
using System.Runtime.Serialization;
using ElectronicCommerce.Framework.Payment.Contract.DataContract.Refund;
using ElectronicCommerce.Framework.Payment.Contract.DataContract.Common;


namespace ElectronicCommerce.Framework.Payment.Contract.DataContract
{
    [Serializable]
    [DataContract]
    public class RefundRequest : PaymentRequest
    {
        public RefundRequest()
            : this("", "") { }
        public RefundRequest(string paymentName)
            : this(paymentName, "") { }
        public RefundRequest(string paymentName,string gatewayAddress)
            : base(paymentName, gatewayAddress)
        {
            this.RefundInfo = new RefundInfo();
        }

        [DataMember]
        public RefundInfo RefundInfo { get; set; }
    }
}
