using System;
using System.Runtime.Serialization;

namespace ElectronicCommerce.Framework.Payment.Contract.DataContract.Refund
{
    public class RefundInfo
    {
        /// <summary>
        /// The refund date defaults to local time at creation, not to when the refund is done.
        /// Currency defaults to CNY.
        /// </summary>
        public RefundInfo()
        {
            this.SOID = "";
            this.RefundAmount = 0;
            this.CurrencyCode = Common.CurrencyCode.CNY;
            this.ReasonDesc = "";
            this.RefundDate = DateTime.Now;
        }

        /// <summary>
        /// 订单编号
        /// </summary>
        public string SOID { get; set; }

        /// <summary>
        /// 退款总金额
        /// </summary>
        public decimal RefundAmount { get; set; }

        /// <summary>
        /// 退款币种
        /// </summary>
        public Common.CurrencyCode CurrencyCode { get; set; }
        
        /// <summary>
        /// 退款原因
        /// </summary>
        public string ReasonDesc { get; set; }

        /// <summary>
        /// 退款日期
        /// </summary>
        public DateTime RefundDate { get; set; }

    }
}
