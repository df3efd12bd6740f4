using System.Runtime.Serialization;

namespace ElectronicCommerce.Framework.Payment.Contract.DataContract.Common
{
    /// <summary>
    /// 支付方式
    /// </summary>
    [DataContract]
    public partial class PaymentMethod
    {
        /// <summary>
        /// 支付方式编码
        /// </summary>
        [DataMember]
        public string Code { get; set; }


        /// <summary>
        /// 支付方式的名称
        /// </summary>
        [DataMember]
        public string Name { get; set; }
    }
}
