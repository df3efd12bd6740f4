using System;
using System.Runtime.Serialization;

namespace ElectronicCommerce.Framework.Payment.Contract.DataContract.Refund
{
    public partial class RefundInfo
    {
        /// <summary>
        /// 订单编号
        /// </summary>
        [DataMember]
        public string SOID { get; set; }

        /// <summary>
        /// 退款日期
        /// </summary>
        [DataMember]
        public DateTime RefundDate { get; set; }

    }
}
