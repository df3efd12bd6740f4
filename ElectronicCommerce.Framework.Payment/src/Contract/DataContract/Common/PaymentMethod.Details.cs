using System.Runtime.Serialization;

namespace ElectronicCommerce.Framework.Payment.Contract.DataContract.Common
{
    /// <summary>
    /// One payment option as shown to the buyer, together with its fee rate and whether it is
    /// active.
    /// </summary>
    public partial class PaymentMethod
    {
        #region DataMember

        /// <summary>
        /// 支付方式广告、提示
        /// </summary>
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// 支付渠道对应支付手续费
        /// </summary>
        [DataMember]
        public decimal PayRate { get; set; }

        /// <summary>
        /// 是否在线支付
        /// </summary>
        [DataMember]
        public bool IsOnlinePay { get; set; }

        /// <summary>
        /// 是否激活
        /// </summary>
        [DataMember]
        public bool IsActive { get; set; }

        #endregion


    }
}
