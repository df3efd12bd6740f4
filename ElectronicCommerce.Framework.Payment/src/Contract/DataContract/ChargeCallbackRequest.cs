/*
 * Charge callback request built on the shared payment request, defaulting to a URL-redirect
 * response mode.
 */
using System;
using System.Runtime.Serialization;

namespace ElectronicCommerce.Framework.Payment.Contract.DataContract
{
    [Serializable]
    [DataContract]
    public class ChargeCallbackRequest : PaymentRequest
    {
        /// <summary>
        /// Empty strings, not nulls, reach the base constructor when the name or address is left
        /// out.
        /// </summary>
        public ChargeCallbackRequest() : this("", "") { }

        public ChargeCallbackRequest(string paymentName) : this(paymentName, "") { }

        public ChargeCallbackRequest(string paymentName, string gatewayAddress)
            : base(paymentName, gatewayAddress)
        {
            // Applies unless a caller overrides it.
            this.ResponseMode = Common.ResponseMode.UrlRedirect;
        }

        /// <summary>
        /// 指定网关对平台返回的方式
        /// </summary>
        [DataMember]
        public Common.ResponseMode ResponseMode { get; set; }

    }
}
