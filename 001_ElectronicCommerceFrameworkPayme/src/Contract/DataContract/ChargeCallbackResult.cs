using System;
using System.Runtime.Serialization;
using ElectronicCommerce.Framework.Payment.Contract.DataContract.Common;

namespace ElectronicCommerce.Framework.Payment.Contract.DataContract
{
    /// <summary>
    /// Gateway notice of a charge outcome. PayResultType defaults to Success, so a notice that
    /// never sets it reads as a paid charge.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ChargeCallbackResult:PaymentResult
    {
        public ChargeCallbackResult()
        {
            this.OutSOID = "";
            // PayAmount starts at zero; compare it with SalesOrder.SOAmount before trusting the
            // payment.
            this.PayAmount = 0;
            this.CurrencyCode = CurrencyCode.CNY;
            this.Purchaser = "";
            this.PayResultType = PaymentResultType.Success;
            this.PayResultMessage = "";
        }

        #region DataMembers

        [DataMember]
        public string OutSOID { get; set; }

        [DataMember]
        public decimal PayAmount { get; set; }

        [DataMember]
        public CurrencyCode CurrencyCode { get; set; }

        [DataMember]
        public string Purchaser { get; set; }

        [DataMember]
        public PaymentResultType PayResultType { get; set; }

        [DataMember]
        public string PayResultMessage { get; set; }

        #endregion

    }
}
