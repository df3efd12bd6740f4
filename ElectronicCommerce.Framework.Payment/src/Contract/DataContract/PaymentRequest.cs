/*
 * Abstract base for requests sent to a payment gateway, extended by ChargeRequest and
 * RefundRequest. Every constructor chains to the two-argument one. It sets
 * GetwayAndSellerInfoIsFromConfig to true, EnvType to Product and the encoding to gb2312, creates
 * a new Seller and a Gateway built from the name and address, and stamps RequestDate with the
 * local time.
 */
using System;
using System.Runtime.Serialization;
using ElectronicCommerce.Framework.Payment.Contract.DataContract.Common;

namespace ElectronicCommerce.Framework.Payment.Contract.DataContract
{
    [Serializable]
    [DataContract]
    public abstract class PaymentRequest
    {
        public PaymentRequest()
            : this("", "") { }
        public PaymentRequest(string paymentName)
            : this(paymentName, "") { }
        public PaymentRequest(string paymentName, string gatewayAddress)
        {
            this.GetwayAndSellerInfoIsFromConfig = true;
            this.EnvType = GatewayEnvType.Product;
            this.Seller = new Seller();
            this.Gateway = new Gateway( paymentName, gatewayAddress);
            this.ContentEncoding = "gb2312";
            this.RequestDate = DateTime.Now;
        }

        [DataMember]
        public bool GetwayAndSellerInfoIsFromConfig { get; set; }

        [DataMember]
        public GatewayEnvType EnvType { get; set; }

        [DataMember]
        public Seller Seller { get; set; }


        [DataMember]
        public Gateway Gateway { get; set; }


        [DataMember]
        public string ContentEncoding { get; set; }

        /// <summary>
        /// RequestText starts as null. PaymentServiceClient.Charge later uses the returned value as
        /// the redirect URL for HttpGet, or as the form input to FormHelper for HttpPost.
        /// </summary>
        [DataMember]
        public string RequestText { get; set; }

        [DataMember]
        public DateTime RequestDate { get; set; }

    }
}
