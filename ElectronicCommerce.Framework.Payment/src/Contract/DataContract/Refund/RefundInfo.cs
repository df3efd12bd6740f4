using System;
using System.Runtime.Serialization;
using ElectronicCommerce.Framework.Payment.Contract.DataContract.Common;

namespace ElectronicCommerce.Framework.Payment.Contract.DataContract.Refund
{
    /// <summary>
    /// Refund details. OutSOID and ReasonDesc start empty, the amount starts at zero, and the
    /// currency starts as CNY.
    /// </summary>
    [DataContract]
    public partial class RefundInfo
    {
        public RefundInfo()
        {
            this.OutSOID = "";
            this.ReasonDesc = "";
            this.RefundAmount = 0;
            this.CurrencyCode = CurrencyCode.CNY;
            // The refund date defaults to local time at creation, not to when the refund is done.
            this.SOID = "";
            this.RefundDate = DateTime.Now;
        }


        [DataMember]
        public string OutSOID { get; set; }


        /// <summary>
        /// 退款原因
        /// </summary>
        [DataMember]
        public string ReasonDesc { get; set; }


        /// <summary>
        /// 退款总金额
        /// </summary>
        [DataMember]
        public decimal RefundAmount { get; set; }

        /// <summary>
        /// 退款币种
        /// </summary>
        [DataMember]
        public CurrencyCode CurrencyCode { get; set; }
    }
}
