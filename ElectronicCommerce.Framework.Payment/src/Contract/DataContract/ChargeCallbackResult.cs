/*
 * Data contract for the outcome of a gateway's charge callback, returned by
 * IPaymentService.ChargeCallback. On top of the gateway and response data from PaymentResult, it
 * adds the external order ID, paid amount, currency, purchaser and the result type with its
 * message.
 */
using System;
using System.Runtime.Serialization;
using ElectronicCommerce.Framework.Payment.Contract.DataContract.Common;

namespace ElectronicCommerce.Framework.Payment.Contract.DataContract
{
    [Serializable]
    [DataContract]
    public partial class ChargeCallbackResult:PaymentResult
    {
        public ChargeCallbackResult()
        {
            // Every string starts empty rather than null, and the amount starts at zero in CNY.
            this.OutSOID = "";
            this.PayAmount = 0;
            this.CurrencyCode = CurrencyCode.CNY;
            this.Purchaser = "";
            // Both PayResultType and ResultType start as Success, so a failure has to be set
            // explicitly.
            this.PayResultType = ChargeCallbackResultType.Success;
            this.PayResultMessage = "";
            SOID = "";
            ResponseMode = Common.ResponseMode.UrlRedirect;
            ResultType = ChargeCallbackResultType.Success;
            ResultMessage = "";
            ShowUrl = "";
            // Amount holds the text "0", while PayAmount holds the decimal 0.
            Amount = "0";
        }

        #region DataMembers

        /// <summary>
        /// 网关支付请求外部订单ID
        /// </summary>
        [DataMember]
        public string OutSOID { get; set; }

        [DataMember]
        public decimal PayAmount { get; set; }

        [DataMember]
        public CurrencyCode CurrencyCode { get; set; }

        [DataMember]
        public string Purchaser { get; set; }

        [DataMember]
        public ChargeCallbackResultType PayResultType { get; set; }

        [DataMember]
        public string PayResultMessage { get; set; }

        #endregion

    }
}
