/*
 * Outcome of a refund returned by IPaymentService.Refund. To the gateway and response data from
 * PaymentResult it adds the external order ID, refunded amount, currency, result type and message.
 */
using System;
using System.Runtime.Serialization;
using ElectronicCommerce.Framework.Payment.Contract.DataContract.Common;

namespace ElectronicCommerce.Framework.Payment.Contract.DataContract
{
    [Serializable]
    [DataContract]
    public class RefundResult:PaymentResult
    {
        public RefundResult()
        {
            this.OutSOID = "";
            this.RefundAmount=0;
            this.CurrencyCode = CurrencyCode.CNY;
            // ResultType starts as Success, so a result that is never filled in reads as a
            // successful refund of 0 CNY.
            this.ResultType = RefundResultType.Success;
            this.ResultMessage = "";
        }

        [DataMember]
        public string OutSOID { get; set; }

        [DataMember]
        public decimal RefundAmount { get; set; }

        [DataMember]
        public CurrencyCode CurrencyCode { get; set; }

        [DataMember]
        public RefundResultType ResultType { get; set; }

        [DataMember]
        public string ResultMessage { get; set; }
    }
}
